using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// An up/down box for whole numbers. Only Preloader.Load creates one, to load the control's
    /// assembly early, so it carries nothing beyond its Control base.
    /// </summary>
    public class IntegerUpDown : Control
    {
    }
}
