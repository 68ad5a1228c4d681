/*
 * Code-behind for a rich text window that runs the preloader, builds its XAML content and closes
 * when OK is clicked.
 */
using System.Windows;
using BrineRen.Wpf.Preload;
using BrineRen.Wpf.Styles.CustomTemplates.RichTextBoxes;

namespace BrineRen.CommonControls.UI.HtmlRichTextBoxWindow
{
	/// <summary>
	/// Логика взаимодействия для RichTextBoxWindow.xaml
	/// </summary>
	public partial class RichTextBoxWindow : Window
	{
		public RichTextBoxWindow()
		{
			// Runs before InitializeComponent, so whatever it loads is in place before the XAML
			// content is built.
			Preloader.Load();
			InitializeComponent();
		}

		private void OkClick(object sender, RoutedEventArgs e)
		{
			Close();
		}
	}
}
