// Stand-in for the Revit host API (Autodesk.Revit.DB.FailureResolutionType): a kind of failure resolution.
namespace Autodesk.Revit.DB
{
    public enum FailureResolutionType
    {
        Invalid = -1,
        Default = 0,
        MoveElements,
        DeleteElements,
        FixElements,
        SkipElements,
        SetValue,
        Others
    }
}
