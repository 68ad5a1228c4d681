// Stand-in for the licensing engine's agent (Sp.Agent.SpAgent): its licence stores and the distributed
// licence acquisition. No licence server is reachable from the stand-in, so nothing can be acquired.
using System;
using System.Collections.Generic;
using Sp.Agent.Execution;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static class Configuration
        {
            internal static bool StoresInitialized { get; private set; }

            public static void VerifyStoresInitialized()
            {
                StoresInitialized = true;
            }
        }

        public static class Distributed
        {
            /// <summary>
            /// Hands the feature sets on offer to the selector and refuses each feature it asks for.
            /// No server offers any set here, so the selector is given none.
            /// </summary>
            public static void Acquire(Func<ISet<string>[], IEnumerable<string>> selectFeatures)
            {
                if (!Configuration.StoresInitialized)
                {
                    throw new InvalidOperationException("The licence stores are not initialized.");
                }
                foreach (string featureId in selectFeatures(new ISet<string>[0]))
                {
                    throw new NotLicensedException(featureId);
                }
            }
        }
    }
}
