namespace BrineRen.CommonControls.Services
{
    /// <summary> A folder where configuration files may be kept; one of them is the active one. </summary>
    public class LocationConfig
    {
        public string Path { get; set; }

        public bool IsActive { get; set; }
    }
}
