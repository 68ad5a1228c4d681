namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// The frame whose lines an element layout follows.
    /// </summary>
    public enum FrameSource
    {
        CurrentFrame,
        MainFrame
    }
}
