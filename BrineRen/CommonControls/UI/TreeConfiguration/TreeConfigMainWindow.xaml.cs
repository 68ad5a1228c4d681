using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.ElementExtentions;
using BrineRen.HelpWindow.ToolTipModlessWindow;

namespace BrineRen.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Window of a configuration tree: the configurations to choose from, the nodes of the chosen
    /// one and the tabs of the selected node. A tab's content is the template whose key is the
    /// tab's TAG.
    /// </summary>
    public partial class TreeConfigMainWindow : HelpWindowBase
    {
        public TreeConfigMainWindow()
        {
            InitializeComponent();
        }

        public string HelpUrl { get; set; }

        /// <summary>
        /// The document the configurations are edited for, for the tab templates.
        /// </summary>
        public DocumentContainer DocHolder { get; set; }

        public void BindCurrentConfig(TreeWindowVM configVm)
        {
            DataContext = configVm;
            Refresh();
            SetActiveTabWithFirstVisibleNode();
        }

        /// <summary>
        /// Lists again the tabs of every node, after their visibility changed.
        /// </summary>
        public void Refresh()
        {
            foreach (TreeViewNodeProvider node in (DataContext as TreeWindowVM)?.TreeNodes ?? Enumerable.Empty<TreeViewNodeProvider>())
            {
                node.SetVerticalListViewItems();
            }
        }

        public void SetActiveTabWithFirstVisibleNode()
        {
            lbNodes.SelectedItem = (DataContext as TreeWindowVM)?.TreeNodes.FirstOrDefault(x => x.IsVisible);
            tcTabs.SelectedIndex = 0;
        }

        /// <summary>
        /// Asks for a configuration name; null when cancelled or left empty.
        /// </summary>
        public string AskForName(string name)
        {
            var textBox = new TextBox { Text = name, Width = 300, Margin = new Thickness(6) };
            var okButton = new Button { Content = "OK", IsDefault = true, Width = 80, Margin = new Thickness(6) };
            var dialog = new Window
            {
                Owner = this,
                Title = Title,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Content = new StackPanel { Children = { textBox, okButton } }
            };
            okButton.Click += (sender, args) => dialog.DialogResult = true;
            return dialog.ShowDialog() == true && !string.IsNullOrWhiteSpace(textBox.Text) ? textBox.Text.Trim() : null;
        }

        private void OnHelpClick(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(HelpUrl))
            {
                Process.Start(HelpUrl);
            }
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void OnTabSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            tcTabs.ContentTemplate = tcTabs.SelectedItem is TreeViewTabProviderBase tab ? TryFindResource(tab.TAG) as DataTemplate : null;
        }
    }
}
