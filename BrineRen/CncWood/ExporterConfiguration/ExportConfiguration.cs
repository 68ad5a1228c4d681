using BrineRen.Common.DTO;
using BrineRen.CommonControls.UI.ItemsSelection;
using BrineRen.Wpf.Extensions.Base;

namespace BrineRen.CncWood.ExporterConfiguration
{
    /// <summary>
    /// Settings of a CNC export; every property set raises PropertyChanged.
    /// </summary>
    public class ExportConfiguration : BindableBase
    {
        private AssemblyStationConfig _assemblyStationConfig = new AssemblyStationConfig();
        private FileNamingConfigByParams _fileNamingConfigByParams = new FileNamingConfigByParams();
        private SemanticVersion _exportedCncFileVersion;
        private ComboBoxViewModel<SemanticVersion> _fileVersionVm;

        public AssemblyStationConfig AssemblyStationConfig
        {
            get { return _assemblyStationConfig; }
            set
            {
                _assemblyStationConfig = value;
                OnPropertyChanged(nameof(AssemblyStationConfig));
            }
        }

        public FileNamingConfigByParams FileNamingConfigByParams
        {
            get { return _fileNamingConfigByParams; }
            set
            {
                _fileNamingConfigByParams = value;
                OnPropertyChanged(nameof(FileNamingConfigByParams));
            }
        }

        /// <summary>
        /// Version of the CNC file format written; null until one is chosen.
        /// </summary>
        public SemanticVersion ExportedCncFileVersion
        {
            get { return _exportedCncFileVersion; }
            set
            {
                _exportedCncFileVersion = value;
                OnPropertyChanged(nameof(ExportedCncFileVersion));
            }
        }

        public ComboBoxViewModel<SemanticVersion> FileVersionVm
        {
            get { return _fileVersionVm; }
            set
            {
                _fileVersionVm = value;
                OnPropertyChanged(nameof(FileVersionVm));
                // The saved version follows the combo's selection, the one shown on opening included.
                if (value == null) return;
                ExportedCncFileVersion = value.SelectedItem?.Value;
                value.PropertyChanged += (sender, e) => ExportedCncFileVersion = value.SelectedItem?.Value;
            }
        }
    }
}
