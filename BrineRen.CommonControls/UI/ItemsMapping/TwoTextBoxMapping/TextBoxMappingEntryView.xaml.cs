/*
 * Code-behind for one entry view of a two-text-box mapping; it only builds its XAML content and
 * has no logic of its own.
 */
using System.Windows.Controls;
using System.Windows;

namespace BrineRen.CommonControls.UI.ItemsMapping.TwoTextBoxMapping
{
	/// <summary>
	/// Interaction logic for TextBoxMappingEntryView.xaml
	/// </summary>
	public partial class TextBoxMappingEntryView : UserControl
	{
		public TextBoxMappingEntryView()
		{
			InitializeComponent();
		}
	}
}
