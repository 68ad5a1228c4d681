using Ac.Mui;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;

namespace BrineRen.CncWood.UI.Configuration.MainExportConfiguration.Models
{
    /// <summary>
    /// Tab of the export configuration with the advanced machine setup.
    /// </summary>
    public class AdvancedSetupConfigurationTab : TreeViewTabProviderBase
    {
        public AdvancedSetupConfigurationTab()
        {
            TAG = "AdvancedSetupConfigurationTab";
            DisplayName = Localization.GetString("globalCaptionAdvancedSetupConfiguration", "Advanced Setup Configuration");
        }
    }
}
