using Ac.Mui;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;

namespace BrineRen.CncWood.UI.Configuration.MainExportConfiguration.Models
{
    /// <summary>
    /// Tab of the export configuration that names exported files or folders by parameter values;
    /// the tag and caption tell which of the two it edits.
    /// </summary>
    public class FileNamingTab : TreeViewTabProviderBase
    {
        public FileNamingTab(string tag, string captionKey, string captionDefault)
        {
            TAG = tag;
            DisplayName = Localization.GetString(captionKey, captionDefault);
        }
    }
}
