using BrineRen.Wpf.Extensions.ObservableCollections;

namespace BrineRen.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// View model of a configuration window: a tree of nodes over one settings object.
    /// </summary>
    public class TreeWindowVM
    {
        public TreeWindowVM(object data)
        {
            Data = data;
        }

        /// <summary>
        /// The settings object the window edits.
        /// </summary>
        public object Data { get; }

        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
