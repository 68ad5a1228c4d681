using BrineRen.BimCore.Models.Parameters;
using BrineRen.CommonControls.UI.ItemsSelection;

namespace BrineRen.CncWood.ExporterConfiguration
{
    /// <summary>
    /// Export settings of the assembly station.
    /// </summary>
    public class AssemblyStationConfig
    {
        /// <summary>
        /// Uid of the parameter whose value splits the exported frames into bundles.
        /// </summary>
        public string SplitBundlesByParameterGuid { get; set; }

        private ComboBoxViewModel<IParamInfo> _splitBundlesByParameterVM;

        /// <summary>
        /// The bundle split parameter's combo; SplitBundlesByParameterGuid follows its selection.
        /// </summary>
        public ComboBoxViewModel<IParamInfo> SplitBundlesByParameterVM
        {
            get { return _splitBundlesByParameterVM; }
            set
            {
                _splitBundlesByParameterVM = value;
                if (value == null) return;
                SplitBundlesByParameterGuid = value.SelectedItem?.Value.Uid;
                value.PropertyChanged += (sender, e) => SplitBundlesByParameterGuid = value.SelectedItem?.Value.Uid;
            }
        }
    }
}
