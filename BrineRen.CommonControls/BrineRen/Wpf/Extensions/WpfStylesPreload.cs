namespace BrineRen.Wpf.Extensions
{
    /// <summary>
    /// Created by Preloader.Load only so that this assembly is loaded ahead of the screens that use it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
