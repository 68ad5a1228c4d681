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

        public ComboBoxViewModel<IParamInfo> SplitBundlesByParameterVM { get; set; }
    }
}
