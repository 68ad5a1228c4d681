/*
 * Code-behind for a XAML view whose constructor only loads its markup.
 */
namespace BrineRen.CommonControls.UI.ItemsSelection
{
    public partial class ListViewItemSelectionView
    {
        public ListViewItemSelectionView()
        {
            InitializeComponent();
        }
    }
}
