// Stand-in for the Revit host API (Autodesk.Revit.DB.FailureResolutionType): a kind of failure resolution.
namespace Autodesk.Revit.DB
{
    public enum FailureResolutionType
    {
        Default = 0,
        DeleteElements = 2,
        SkipElements = 4
    }
}
