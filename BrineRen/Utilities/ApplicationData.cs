using System;
using System.IO;
using BrineRen.Utilities.AppDomainUtils;

namespace BrineRen.Utilities
{
    /// <summary>
    /// Folders of the product under the user's application data folder.
    /// </summary>
    public static class ApplicationData
    {
        private const string ToolNameKey = "ApplicationData_ToolName";
        private const string DefaultToolName = "BrineRen";

        /// <summary>
        /// Name of the product folder; the host add-in may set it under ApplicationData_ToolName.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            return ConfigAppDomain.GetValue(ToolNameKey, DefaultToolName);
        }

        public static string GetFolderNameInFolder(string folderName, string parentFolder)
        {
            return Path.Combine(parentFolder, folderName);
        }

        public static string GetApplicationDataAndToolFolder()
        {
            return GetFolderNameInFolder(GetToolNameFolderName(), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
        }
    }
}
