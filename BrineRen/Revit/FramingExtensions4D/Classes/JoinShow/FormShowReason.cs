namespace BrineRen.Revit.FramingExtensions4D.Classes.JoinShow
{
    /// <summary>
    /// Why a settings form is shown.
    /// </summary>
    public enum FormShowReason
    {
    }
}
