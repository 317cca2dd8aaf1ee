/*
 * Declares CutInfo with no members; ICutsPrecollector returns lists of it.
 */
namespace QuataTix.GeometryAnalyzer.Models
{
public class CutInfo
{
}
}
