namespace BrineRen.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// An item of help for a HelpWindowBase window. Only Preloader.Load creates one, to load this
    /// assembly early, so it holds no content.
    /// </summary>
    public class HelpItem
    {
    }
}
