using System.IO;

namespace BrineRen.Utilities
{
    public static class InputOutputUtilities
    {
        /// <summary>
        /// False for an empty path as well as for a missing folder.
        /// </summary>
        public static bool DirectoryExists(string path)
        {
            return !string.IsNullOrWhiteSpace(path) && Directory.Exists(path);
        }
    }
}
