using Ac.Mui;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;

namespace BrineRen.CncWood.UI.Configuration.MainExportConfiguration.Models
{
    /// <summary>
    /// Tab of the export configuration with the general export settings.
    /// </summary>
    public class CommonSettingsTab : TreeViewTabProviderBase
    {
        public CommonSettingsTab()
        {
            TAG = "CommonSettingsTab";
            DisplayName = Localization.GetString("globalCaptionCommonSettings", "Common Settings");
        }
    }
}
