// Stand-in for the Revit host API (Autodesk.Revit.DB.IFailuresPreprocessor): handles a transaction's
// failures before Revit's own processing.
namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}
