// Stand-in for the Revit host API (Autodesk.Revit.DB.StorageType): how a parameter stores its value.
namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None = 0,
        Integer = 1
    }
}
