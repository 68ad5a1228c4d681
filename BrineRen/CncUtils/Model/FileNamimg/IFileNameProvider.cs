using Autodesk.Revit.DB;

namespace BrineRen.CncUtils.Model.FileNamimg
{
    /// <summary>
    /// Gives the name of the file an element is exported to, extension included.
    /// </summary>
    public interface IFileNameProvider
    {
        string GetFileName(Element element);
    }
}
