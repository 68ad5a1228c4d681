using Ac.Mui;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;

namespace BrineRen.CncWood.UI.Configuration.MainExportConfiguration.Models
{
    /// <summary>
    /// Tab of the export configuration with the export settings.
    /// </summary>
    public class ExportSettingsTab : TreeViewTabProviderBase
    {
        public ExportSettingsTab()
        {
            TAG = "ExportSettingsTab";
            DisplayName = Localization.GetString("globalCaptionExportSettings", "Export Settings");
        }
    }
}
