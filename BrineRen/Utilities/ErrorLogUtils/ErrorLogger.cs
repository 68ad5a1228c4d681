using System;
using System.IO;

namespace BrineRen.Utilities.ErrorLogUtils
{
    /// <summary>
    /// Writes errors that the tools catch to a log file in the product folder.
    /// </summary>
    public static class ErrorLogger
    {
        private const string LogFileName = "ErrorLog.txt";

        public static void LogError(Exception exception)
        {
            string folder = ApplicationData.GetApplicationDataAndToolFolder();
            Directory.CreateDirectory(folder);
            File.AppendAllText(Path.Combine(folder, LogFileName), $"{DateTime.Now:s} {exception}{Environment.NewLine}");
        }
    }
}
