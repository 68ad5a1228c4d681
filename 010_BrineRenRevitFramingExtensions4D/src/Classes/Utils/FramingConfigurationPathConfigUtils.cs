using BrineRen.Common.DTO;
using BrineRen.Utilities.AppDomainUtils;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// The root folder of the framing configurations, kept in the process settings.
    /// </summary>
    public static class FramingConfigurationPathConfigUtils
    {
        private const string PathKey = "FramingConfigurationPath";

        public static ConfigPaths GetPathSettingsOld()
        {
            return new ConfigPaths { Path = ConfigAppDomain.GetValue(PathKey, null) };
        }

        public static void SetPath(ConfigPaths pathSettings, string path)
        {
            pathSettings.Path = path;
            ConfigAppDomain.SetValue(PathKey, path);
        }

        public static string GetPathSettings()
        {
            return GetPathSettingsOld().GetPath();
        }
    }
}
