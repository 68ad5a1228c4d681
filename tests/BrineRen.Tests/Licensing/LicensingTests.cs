/*
 * Checks the licensing entry points. Reflection finds the public static CheckFor...License methods
 * on Licenses and expects each to throw NotLicensedException with its own message. The launch
 * helpers and StartIfValid are tested with null and with running delegates, and a distributor
 * settings XML is deserialized into key and value pairs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using BrineRen.Licensing;
using Sp.Agent.Execution;
using Xunit;

namespace BrineRen.Tests.Licensing
{
    public class LicensingTests
    {
        [Fact]
        public void EveryCheckForLicense_IsRefusedByTheEngineNamingItsFeature()
        {
            // Methods are chosen by name prefix and suffix only, so adding or renaming one changes
            // the count of 86 asserted below.
            MethodInfo[] checks = typeof(Licenses).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.Name.StartsWith("CheckFor") && m.Name.EndsWith("License")).ToArray();

            // Reflection wraps each thrown exception in TargetInvocationException; its
            // InnerException must be the NotLicensedException whose message is kept.
            string[] messages = checks
                .Select(m => Assert.IsType<NotLicensedException>(Assert.Throws<TargetInvocationException>(() => m.Invoke(null, null)).InnerException).Message)
                .ToArray();

            Assert.Equal(86, checks.Length);
            // A distinct count equal to the method count means no two checks share a message.
            Assert.Equal(checks.Length, messages.Distinct().Count());
            Assert.Contains("D8A52710422341679C8BA432E49D4D1C", Assert.Throws<NotLicensedException>(() => Licenses.CheckForCncExporterLicense()).Message);
        }

        [Fact]
        public void LaunchHelpers_NullDoesNothingAndACompletingDelegateRuns()
        {
            // A null delegate is not run: the void helper returns quietly and both bool helpers
            // return false.
            Licenses.LaunchProtectedTool(null);
            Assert.False(Licenses.LaunchProtectedToolFunction(null));
            Assert.False(Licenses.IsSpLicenceValid(null));

            // Each delegate runs once: the first makes runs 1, the second makes it 2 and returns
            // true because 2 > 0, and the third makes it 3.
            int runs = 0;
            Licenses.LaunchProtectedTool(() => runs++);
            Assert.True(Licenses.LaunchProtectedToolFunction(() => ++runs > 0));
            Assert.True(Licenses.IsSpLicenceValid(() => runs++));
            Assert.Equal(3, runs);
        }

        [Fact]
        public void StartIfValid_RunsTheActionOnlyWhenTheCheckPasses()
        {
            int runs = 0;
            // With a null check the action does not run; with an empty check lambda it runs once.
            LicencingValidation.StartIfValid(() => runs++, null);
            Assert.Equal(0, runs);
            LicencingValidation.StartIfValid(() => runs++, () => { });
            Assert.Equal(1, runs);
        }

        [Fact]
        public void DistributorConfiguration_ReadsKeysAndValues()
        {
            // Each add element under appSettings becomes one entry in Adds, in document order.
            const string xml = "<configuration><appSettings><add key=\"Distributor\" value=\"North\" /><add key=\"Phone\" value=\"123\" /></appSettings></configuration>";

            var configuration = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));

            Assert.Equal(new[] { "Distributor=North", "Phone=123" }, configuration.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
        }
    }
}
