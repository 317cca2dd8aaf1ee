using Autodesk.Revit.DB;

namespace QuataTix.CncUtils.Model.FileNamimg.Providers
{
    public interface INameProvider<T>
    {
        string GetName(T item);
    }

    public interface IFileNameProvider
    {
        string GetFileName(Element element);
    }

    /// <summary>
    /// Names an element's file by the name provider's name for it with the extension attached.
    /// </summary>
    public class FileNameProviderByNameProvider : IFileNameProvider
    {
        private readonly string _extension;
        private readonly INameProvider<Element> _nameProvider;

        public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
        {
            _extension = extension;
            _nameProvider = nameProvider;
        }

        public string GetFileName(Element element) => _nameProvider.GetName(element) + _extension;
    }
}
