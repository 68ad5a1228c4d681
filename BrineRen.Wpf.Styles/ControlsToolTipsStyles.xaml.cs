using System.Windows;

namespace BrineRen.Wpf.Styles;

/// <summary>
/// The shared control styles that the screens merge into their resources and look up by key.
/// </summary>
public partial class ControlsToolTipsStyles : ResourceDictionary
{
    public ControlsToolTipsStyles()
    {
        InitializeComponent();
    }
}
