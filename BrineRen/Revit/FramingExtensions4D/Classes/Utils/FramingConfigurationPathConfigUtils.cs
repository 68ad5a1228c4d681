/*
 * Reads and writes the active root folder of the framing configurations through a
 * ConfigurePathsController pointed at the user's folder from the app domain settings. Each call
 * builds a new controller, so nothing is cached between calls.
 */
using BrineRen.Common.DTO;
using BrineRen.CommonControls.Services;
using BrineRen.Utilities.AppDomainUtils;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// The root folder of the framing configurations: the active location that ConfigurePath's
    /// dialog stores in the folder for the user's files.
    /// </summary>
    public static class FramingConfigurationPathConfigUtils
    {
        public static ConfigPaths GetPathSettingsOld()
        {
            return new ConfigPaths { Path = CreateController().GetActiveLocation() };
        }

        public static void SetPath(ConfigPaths pathSettings, string path)
        {
            pathSettings.Path = path;
            // The stored settings are loaded, changed and saved back, so SetActive works on what
            // is stored rather than on a new empty set.
            var controller = CreateController();
            var settings = controller.Load();
            settings.SetActive(path);
            controller.Save(settings);
        }

        public static string GetPathSettings()
        {
            return GetPathSettingsOld().GetPath();
        }

        private static ConfigurePathsController CreateController()
        {
            // When the app domain holds no such setting, an empty directory path is passed.
            return ConfigurePathsController.Create()
                .SetDirectoryPath(ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsA98.SpecialFolderForUserSpecificFiles", ""));
        }
    }
}
