namespace BrineRen.Common.DTO
{
    /// <summary> A stored configuration path. </summary>
    public class ConfigPaths
    {
        public string Path { get; set; }

        /// <summary> The stored path, or null when none is stored. </summary>
        public string GetPath()
        {
            return string.IsNullOrWhiteSpace(Path) ? null : Path;
        }
    }
}
