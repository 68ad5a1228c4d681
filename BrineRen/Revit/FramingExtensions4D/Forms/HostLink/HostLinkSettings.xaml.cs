using System.Windows.Controls;
using Ac.Revit.Framing4D.UI.ViewModels;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace BrineRen.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>
    /// Panel of the host types with layers: what each layer is framed as and the configuration
    /// linked to it.
    /// </summary>
    public partial class HostLinkSettings : UserControl
    {
        public HostLinkSettings(FrameHostTypesMegaConfig frameHostTypesConfig)
        {
            InitializeComponent();
            DataContext = frameHostTypesConfig;
        }

        public FamilyTypeLayersSettings FamilyTypeLayersSettings { get; } = new FamilyTypeLayersSettings();

        private void OnLayerRowSelected(object sender, SelectionChangedEventArgs e)
        {
            if (dgLayers.SelectedItem is FrameLayerLinkInfo layer)
            {
                FamilyTypeLayersSettings.SelectLayer(layer, LayerSelectionSource.Row);
            }
        }

        private void OnConfigurationLinked(object sender, SelectionChangedEventArgs e)
        {
            // The combo's change is not a row selection: keep it from bubbling to OnLayerRowSelected.
            e.Handled = true;
            var comboBox = (ComboBox)sender;
            // Only a change the user makes links a configuration, not the selection the binding sets.
            if (!comboBox.IsDropDownOpen && !comboBox.IsKeyboardFocusWithin)
            {
                return;
            }
            if (comboBox.DataContext is FrameLayerLinkInfo layer && comboBox.SelectedItem is FrameConfigurationBase configuration)
            {
                layer.ConfigurationName = configuration.Name;
                FamilyTypeLayersSettings.SelectLayer(layer, LayerSelectionSource.SheathingPaneling);
            }
        }
    }
}
