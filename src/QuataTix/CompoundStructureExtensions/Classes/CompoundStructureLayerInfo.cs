/*
 * Declares a layer-info class with no members or state.
 */
namespace QuataTix.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
