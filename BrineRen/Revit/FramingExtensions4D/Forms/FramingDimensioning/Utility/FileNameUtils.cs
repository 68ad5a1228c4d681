using System.IO;

namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.Utility
{
    public static class FileNameUtils
    {
        /// <summary>
        /// Whether the name can be a file name: it holds no character that a file name cannot hold,
        /// and it is not empty (or blank) unless allowEmpty is set.
        /// </summary>
        public static bool IsFileNameValid(string fileName, bool allowEmpty)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return allowEmpty;
            }

            return fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }
    }
}
