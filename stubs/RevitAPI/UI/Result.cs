// Stand-in for the Revit host API (Autodesk.Revit.UI.Result): how an external command ended.
namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }
}
