using System;

namespace BrineRen.Utilities.AppDomainUtils
{
    /// <summary>
    /// Configuration values kept in the running process (the application domain), set by the host
    /// add-in and read by the tools.
    /// </summary>
    public static class ConfigAppDomain
    {
        private const string SubProductFolderKey = "ApplicationData_SubProductA98CLT";
        private const string HelpUrlKey = "ApplicationData_HelpUrl";
        private const string ComponentDisplayNameKey = "ApplicationData_ComponentDisplayName";

        public static string GetValue(string key, string defaultValue)
        {
            return AppDomain.CurrentDomain.GetData(key) as string ?? defaultValue;
        }

        public static void SetValue(string key, string value)
        {
            AppDomain.CurrentDomain.SetData(key, value);
        }

        /// <summary>
        /// The CLT and Smart Documentation editions keep their files in a sub-product folder of
        /// their own; the host sets that folder's name only for them.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            return !string.IsNullOrEmpty(GetValue(SubProductFolderKey, ""));
        }

        /// <summary>
        /// Address of the product's help that the host set; empty when none.
        /// </summary>
        public static string GetHelpUrl()
        {
            return GetValue(HelpUrlKey, "");
        }

        /// <summary>
        /// Name of the product shown in window titles; the tool folder's name unless the host set one.
        /// </summary>
        public static string GetComponentDisplayName()
        {
            return GetValue(ComponentDisplayNameKey, ApplicationData.GetToolNameFolderName());
        }
    }
}
