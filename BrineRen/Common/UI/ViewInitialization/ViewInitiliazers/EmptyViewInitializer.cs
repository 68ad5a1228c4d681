using System.Windows;

namespace BrineRen.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// The initializer of a window that needs no preparation: leaves the window as its XAML made it.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
