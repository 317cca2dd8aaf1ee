/*
 * An interface with no members; ICutsPrecollector takes it as input.
 */
namespace QuataTix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
public interface IParsedElement
{
}
}
