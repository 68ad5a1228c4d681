// Stand-in for the Revit host API (Autodesk.Revit.DB.FailuresAccessor): the failures of one transaction
// and the resolutions already attempted on each; the caller posts them before processing.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FailuresAccessor
    {
        private readonly string _transactionName;
        private readonly List<FailureMessageAccessor> _messages = new List<FailureMessageAccessor>();
        private readonly Dictionary<FailureMessageAccessor, List<FailureResolutionType>> _attempted =
            new Dictionary<FailureMessageAccessor, List<FailureResolutionType>>();

        /// <summary> Stand-in only: the failures of the named transaction. </summary>
        public FailuresAccessor(string transactionName)
        {
            _transactionName = transactionName;
        }

        /// <summary> Stand-in only: posts a failure with the resolutions already attempted on it. </summary>
        public void PostFailure(FailureMessageAccessor message, params FailureResolutionType[] attemptedResolutions)
        {
            _messages.Add(message);
            _attempted[message] = new List<FailureResolutionType>(attemptedResolutions);
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => new List<FailureMessageAccessor>(_messages);

        public string GetTransactionName() => _transactionName;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) =>
            new List<FailureResolutionType>(_attempted[failure]);
    }
}
