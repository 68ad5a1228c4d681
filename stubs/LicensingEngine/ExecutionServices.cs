// Stand-in for the licensing engine's execution entry point (Slps.Engine.Execution.Internal.ExecutionServices),
// which asks a licence server's client whether a protected feature may run. This stand-in always refuses.
using Sp.Agent.Execution;

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>
        /// Refuses every protected call: no licence can be had here, so each call throws
        /// NotLicensedException naming the feature id it was given.
        /// </summary>
        public static void ExecuteMethod(object instance, string featureId, string callerId, object[] arguments, object state, object result)
        {
            throw new NotLicensedException(featureId);
        }
    }
}
