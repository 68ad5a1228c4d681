namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Which noggings a nogging block describes.
    /// </summary>
    public enum TypeOfNogging
    {
        AdditionalNoggingsHor
    }
}
