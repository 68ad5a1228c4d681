using System.Windows.Controls;

namespace BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.InserdDetailsDialog
{
    /// <summary>
    /// The drop-down list of the configuration groups of smart details.
    /// </summary>
    public class ConfigurationGroupCombobox : ComboBox
    {
    }
}
