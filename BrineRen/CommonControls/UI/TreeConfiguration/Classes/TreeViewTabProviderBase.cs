using BrineRen.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using BrineRen.Wpf.Extensions.Base;

namespace BrineRen.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Base of the tabs of the configuration tree: a tag, a caption and the settings object the tab
    /// edits.
    /// </summary>
    public class TreeViewTabProviderBase : BindableBase, ITreeViewTabProvider
    {
        private string _tabInnerImage;
        private string _tabOutterImage;
        private bool _isVisible = true;

        public string TAG { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Caption of the group box around the tab's settings; null shows none.
        /// </summary>
        public string GroupBoxDisplayName { get; set; }

        public bool TabOutterImageVisible { get; set; }

        public object Data { get; set; }

        /// <summary>
        /// Pack URI of the tab's first (2D) picture.
        /// </summary>
        public string TabInnerImage
        {
            get { return _tabInnerImage; }
            set
            {
                _tabInnerImage = value;
                OnPropertyChanged(nameof(TabInnerImage));
            }
        }

        /// <summary>
        /// Pack URI of the tab's second (3D) picture.
        /// </summary>
        public string TabOutterImage
        {
            get { return _tabOutterImage; }
            set
            {
                _tabOutterImage = value;
                OnPropertyChanged(nameof(TabOutterImage));
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                OnPropertyChanged(nameof(IsVisible));
            }
        }
    }
}
