using Autodesk.Revit.DB;

namespace BrineRen.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// File names made of the name the name provider gives for an element and the extension.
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

        public string GetFileName(Element element)
        {
            return _nameProvider.GetName(element) + _extension;
        }
    }
}
