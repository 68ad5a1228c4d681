// Stand-in for the Revit host API (Autodesk.Revit.DB.FailureProcessingResult): what failure processing does next.
namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult
    {
        Continue = 0,
        WaitForUserInput = 2
    }
}
