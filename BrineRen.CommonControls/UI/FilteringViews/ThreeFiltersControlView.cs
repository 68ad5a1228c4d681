using System.Windows.Controls;

namespace BrineRen.CommonControls.UI.FilteringViews
{
    /// <summary>
    /// The filtering area that a window places under its own controls.
    /// </summary>
    public class ThreeFiltersControlView : UserControl
    {
    }
}
