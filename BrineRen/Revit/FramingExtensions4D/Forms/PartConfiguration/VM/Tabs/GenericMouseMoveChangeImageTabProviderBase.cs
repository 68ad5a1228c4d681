namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Image-hover tab whose tag, caption and image location are given by the caller instead of
    /// being fixed.
    /// </summary>
    public class GenericMouseMoveChangeImageTabProviderBase : MouseMoveChangeImageTabBase
    {
        public GenericMouseMoveChangeImageTabProviderBase(string tag, string displayName, string baseImagePath, string baseImageName)
        {
            TAG = tag;
            DisplayName = displayName;
            BaseImagePath = baseImagePath;
            BaseImageName = baseImageName;
            SetDefaultImages();
        }

        /// <summary>
        /// Takes the default images again, in the folder of the current host type and tool.
        /// </summary>
        public void RefreshTabImages(PartOrSheathingConfigurationVMBase settings)
        {
            SetDefaultImages();
        }
    }
}
