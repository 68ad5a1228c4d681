using Ac.Mui;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;

namespace BrineRen.CncWood.UI.Configuration.MainExportConfiguration.Models
{
    /// <summary>
    /// Tab of the export configuration with the naming of the cuts written for a cut saw.
    /// </summary>
    public class CutsNamingTab : TreeViewTabProviderBase
    {
        public CutsNamingTab()
        {
            TAG = "CutsNamingTab";
            DisplayName = Localization.GetString("globalCaptionCutsNaming", "Cuts Naming");
        }
    }
}
