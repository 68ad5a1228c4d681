/*
 * Checks how configuration folders are built from the tool and sub-product values in
 * ConfigAppDomain, from the global framing parameters and from a stored user path. The test points
 * XDG_CONFIG_HOME and the user-files key at a fresh temp folder. These settings are process-wide
 * and static, so the finally block restores every value the test changed and deletes the folder.
 */
using System;
using System.IO;
using BrineRen.CommonControls.Services;
using BrineRen.Revit.FramingExtensions4D;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using BrineRen.Utilities.AppDomainUtils;
using Xunit;

namespace BrineRen.Tests.Framing
{
    public class FramingPathsTests
    {
        private const string UserFilesKey = "PelreLiaRevitBidExtentionsA98.SpecialFolderForUserSpecificFiles";

        [Fact]
        public void ConfigurationFolders_FollowProductEditionAndStoredPath()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // The earlier value is saved so that it can be restored. ApplicationData is read after
            // the override, because on Unix .NET takes it from XDG_CONFIG_HOME, which puts it
            // under root.
            string xdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            try
            {
                ConfigAppDomain.SetValue("ApplicationData_ToolName", "Tool");
                ConfigAppDomain.SetValue(UserFilesKey, Path.Combine(root, "User"));
                // The prefix becomes the last folder of the framing configurations path.
                GLOBAL_PARAMETERS.CONF_PREFIX = "Wood";

                // Nothing stored yet: the common folder of the product is created and stored.
                string common = Path.Combine(appData, "Tool", GLOBAL_STATE.CommonSettingFolderName);
                Assert.Equal(Path.Combine(common, "Framing Configurations", "Wood"), ConfigurationRepositoryPathUtils.GetPathToFramingConfigurations());
                Assert.True(Directory.Exists(common));
                // The common folder created by the call above is the path now stored in the
                // settings.
                Assert.Equal(common, FramingConfigurationPathConfigUtils.GetPathSettings());

                string shared = Path.Combine(root, "Shared");
                // The folder the user picks in ConfigurePath's dialog becomes the root.
                var locations = ConfigurePathsController.Create().SetDirectoryPath(Path.Combine(root, "User"));
                var chosen = locations.Load();
                // Saving the shared folder as active makes it the root for later lookups, and the
                // selection-filters folder is created under it on request.
                chosen.SetActive(shared);
                locations.Save(chosen);
                string filters = Path.Combine(shared, "Selection Filters Configurations");
                Assert.Equal(filters, ConfigurationRepositoryPathUtils.GetOrCreatePathToSelectionFiltersConfigurations());
                Assert.True(Directory.Exists(filters));

                ConfigAppDomain.SetValue("ApplicationData_SubProductA98CLT", "CLT");
                // The sub-product value names a folder under the stored root.
                Assert.Equal(Path.Combine(shared, "CLT"), ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder());

                GLOBAL_PARAMETERS.IsTruss = true;
                // When IsTruss is set, the stored root is ignored and the sub-product folder sits
                // under ApplicationData/Tool.
                Assert.Equal(Path.Combine(appData, "Tool", "CLT"), ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder());
                ConfigAppDomain.SetValue("ApplicationData_SubProductA98CLT", null);
                // With no sub-product, the tool folder itself is returned.
                Assert.Equal(Path.Combine(appData, "Tool"), ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder());
            }
            finally
            {
                // The reset runs even when an assert fails, so later tests do not see truss mode,
                // the prefix or the temp paths.
                GLOBAL_PARAMETERS.IsTruss = false;
                GLOBAL_PARAMETERS.CONF_PREFIX = "";
                foreach (var key in new[] { "ApplicationData_ToolName", "ApplicationData_SubProductA98CLT", UserFilesKey })
                    ConfigAppDomain.SetValue(key, null);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", xdg);
                if (Directory.Exists(root))
                    Directory.Delete(root, true);
            }
        }
    }
}
