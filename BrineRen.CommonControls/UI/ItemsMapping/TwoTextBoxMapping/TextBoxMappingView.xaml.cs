using System.Windows;
using System.Windows.Controls;

namespace BrineRen.CommonControls.UI.ItemsMapping.TwoTextBoxMapping
{
	/// <summary>
	/// Interaction logic for TextBoxMappingView.xaml
	/// </summary>
	public partial class TextBoxMappingView : UserControl
	{
		/// <summary>
		/// Lists the DataContext's EntryViews above an add button, splitting the height 2.1:0.7,
		/// that is 3:1.
		/// </summary>
		public TextBoxMappingView()
		{
			InitializeComponent();
		}
	}
}
