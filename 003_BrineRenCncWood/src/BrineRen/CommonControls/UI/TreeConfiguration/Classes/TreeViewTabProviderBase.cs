using BrineRen.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace BrineRen.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Base of the tabs of the configuration tree: a tag, a caption and the settings object the tab
    /// edits.
    /// </summary>
    public class TreeViewTabProviderBase : ITreeViewTabProvider
    {
        public string TAG { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Caption of the group box around the tab's settings; null shows none.
        /// </summary>
        public string GroupBoxDisplayName { get; set; }

        public bool TabOutterImageVisible { get; set; }

        public object Data { get; set; }
    }
}
