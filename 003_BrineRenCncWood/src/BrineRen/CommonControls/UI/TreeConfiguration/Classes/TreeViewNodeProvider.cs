using BrineRen.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using BrineRen.Wpf.Extensions.ObservableCollections;

namespace BrineRen.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// One node of the configuration tree with the tabs shown when it is selected.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            DisplayName = displayName;
            TabsProvider = tabsProvider;
            TAG = tag;
        }

        public string DisplayName { get; }

        public string TAG { get; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

        /// <summary>
        /// Pack URI of the node's image in the tree.
        /// </summary>
        public string ImageResourceName { get; set; }

        public object Data { get; set; }
    }
}
