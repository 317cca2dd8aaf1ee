/*
 * Wraps a given Revit element name provider into a file name provider that uses the ".CDT"
 * extension.
 */
using Autodesk.Revit.DB;
using QuataTix.CncUtils.Model.FileNamimg.Providers;

namespace QuataTix.CncWood.Service.CncDataFormat;
public class FileNameProviderCdt4
{
    /// <summary>
    /// Returns a new provider instance on every call.
    /// </summary>
    public static IFileNameProvider Create(INameProvider<Element> nameProvider)
    {
        return new FileNameProviderByNameProvider(".CDT", nameProvider);
    }
}
