using QuataTix.GeometryAnalyzer.Models;
using QuataTix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using System.Collections.Generic;

namespace QuataTix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
/// <summary>
/// Gathers the cuts an element may have, from its parsed form and its faces
/// </summary>
public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
}
