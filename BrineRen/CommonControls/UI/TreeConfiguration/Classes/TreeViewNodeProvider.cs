using System.Linq;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using BrineRen.Wpf.Extensions.Base;
using BrineRen.Wpf.Extensions.ObservableCollections;

namespace BrineRen.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// One node of the configuration tree with the tabs shown when it is selected.
    /// </summary>
    public class TreeViewNodeProvider : BindableBase
    {
        private bool _isVisible = true;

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

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                OnPropertyChanged(nameof(IsVisible));
            }
        }

        /// <summary>
        /// The tabs the window lists for this node: those of TabsProvider that are visible.
        /// </summary>
        public ObservableCollectionEx<ITreeViewTabProvider> VerticalListViewItems { get; } = new ObservableCollectionEx<ITreeViewTabProvider>();

        /// <summary>
        /// Fills VerticalListViewItems again from the tabs' current visibility.
        /// </summary>
        public void SetVerticalListViewItems()
        {
            VerticalListViewItems.Clear();
            foreach (ITreeViewTabProvider tab in TabsProvider.Where(x => !(x is TreeViewTabProviderBase b) || b.IsVisible))
            {
                VerticalListViewItems.Add(tab);
            }
        }
    }
}
