using QuataTix.GeometryAnalyzer.Models; // For FaceInfo, CutInfo
using QuataTix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces; // For IParsedElement
using System.Collections.Generic;

namespace QuataTix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
/// <summary>
/// Returns the preset list of cuts without analysing the element's faces
/// </summary>
public class CutsPrecollectorEmpty : ICutsPrecollector
{
    /// <summary>
    /// Both arguments are ignored; callers receive the same list instance held in Cuts, so changes
    /// they make to it persist between calls.
    /// </summary>
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) => Cuts;

    /// <summary>
    /// Starts empty, so an instance with nothing assigned reports no cuts.
    /// </summary>
    public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
}
}
