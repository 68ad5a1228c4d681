namespace BrineRen.Repository.Localization
{
    /// <summary>
    /// Caption of a group of settings in a tab; pointing at it shows the images named by
    /// DisplayImage (2D) and DisplayImageSecondary (3D).
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }

        public string DisplayImageSecondary { get; set; }
    }
}
