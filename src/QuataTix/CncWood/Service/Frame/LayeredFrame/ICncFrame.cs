/*
 * An interface with no members, so any class may implement it.
 */
namespace QuataTix.CncWood.Service.Frame.LayeredFrame
{
    public interface ICncFrame
    {
    }
}
