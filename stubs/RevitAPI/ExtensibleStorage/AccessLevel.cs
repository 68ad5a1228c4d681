// Stand-in for the Revit host API (Autodesk.Revit.DB.ExtensibleStorage.AccessLevel): who may read or
// write data stored under a schema.
namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public = 1,
        Vendor = 2
    }
}
