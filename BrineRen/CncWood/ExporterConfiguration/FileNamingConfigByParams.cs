using System.Collections.Generic;
using BrineRen.BimCore.Models.Parameters;
using BrineRen.CommonControls.UI.ItemsSelection;
using BrineRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingRules;

namespace BrineRen.CncWood.ExporterConfiguration
{
    /// <summary>
    /// How exported files and folders are named from parameter values, and by which parameter the
    /// export is split into files.
    /// </summary>
    public class FileNamingConfigByParams
    {
        /// <summary>
        /// The parameters whose values make up a file name, in order.
        /// </summary>
        public List<IParamInfo> FileNamingByParams { get; set; } = new List<IParamInfo>();

        public NamingRuleByParameter FileNamingByParamsVM { get; set; }

        /// <summary>
        /// The parameters whose values make up a folder name, in order.
        /// </summary>
        public List<IParamInfo> FolderNamingByParams { get; set; } = new List<IParamInfo>();

        public NamingRuleByParameter FolderNamingByParamsVM { get; set; }

        /// <summary>
        /// Uid of the parameter whose value splits the export into files.
        /// </summary>
        public string SplitByParameterGuid { get; set; }

        private ComboBoxViewModel<IParamInfo> _splitByParameterVM;

        /// <summary>
        /// The split parameter's combo; SplitByParameterGuid follows its selection.
        /// </summary>
        public ComboBoxViewModel<IParamInfo> SplitByParameterVM
        {
            get { return _splitByParameterVM; }
            set
            {
                _splitByParameterVM = value;
                if (value == null) return;
                SplitByParameterGuid = value.SelectedItem?.Value.Uid;
                value.PropertyChanged += (sender, e) => SplitByParameterGuid = value.SelectedItem?.Value.Uid;
            }
        }
    }
}
