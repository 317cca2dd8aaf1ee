/*
 * Declares FaceInfo with no members; ICutsPrecollector receives lists of it.
 */
namespace QuataTix.GeometryAnalyzer.Models
{
public class FaceInfo
{
}
}
