/*
 * A one-value enumeration, so None is every field's default.
 */
namespace QuataTix.ElementExtentions.StorageClasses.CNC
{
    public enum CncCommand
    {
        None
    }
}
