// Stand-in for the Revit host API (Autodesk.Revit.DB.FailureMessageAccessor): one failure posted in a transaction.
namespace Autodesk.Revit.DB
{
    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _failureDefinitionId;

        /// <summary> Stand-in only: a failure of the given kind. </summary>
        public FailureMessageAccessor(FailureDefinitionId failureDefinitionId)
        {
            _failureDefinitionId = failureDefinitionId;
        }

        public FailureDefinitionId GetFailureDefinitionId() => _failureDefinitionId;
    }
}
