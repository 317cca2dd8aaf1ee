/*
 * Declares LayeredHostM with no members, so it holds nothing.
 */
namespace QuataTix.CncWood.Service.ExportToCdt.Analizer
{
    public class LayeredHostM
    {
    }
}
