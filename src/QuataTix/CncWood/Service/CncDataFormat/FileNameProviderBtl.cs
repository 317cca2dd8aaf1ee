/*
 * Builds an IFileNameProvider by wrapping the given element name provider together with the ".btl"
 * extension string.
 */
using QuataTix.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace QuataTix.CncWood.Service.CncDataFormat
{
    public class FileNameProviderBtl
    {
        /// <summary>
        /// Returns a new provider on every call; nothing is cached.
        /// </summary>
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
            => new FileNameProviderByNameProvider(".btl", nameProvider);
    }
}
