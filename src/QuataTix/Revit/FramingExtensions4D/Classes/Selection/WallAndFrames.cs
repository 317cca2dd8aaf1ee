/*
 * Declares WallAndFrames with no members, so it holds nothing.
 */
namespace QuataTix.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}
