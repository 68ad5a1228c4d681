// Stand-in for the licensing engine's refusal (Sp.Agent.Execution.NotLicensedException).
using System;

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string featureId)
            : base("Feature " + featureId + " is not licensed.")
        {
        }
    }
}
