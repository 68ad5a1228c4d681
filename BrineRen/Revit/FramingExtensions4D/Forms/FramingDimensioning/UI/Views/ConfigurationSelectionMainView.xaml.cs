/*
 * Dialog window that binds a view model and closes itself when the view model raises Close with a
 * result, passing that result on as DialogResult. The Close handler is detached whether the view
 * model or the user closes the window.
 */
using BrineRen.Common.UI.ViewInitialization;
using BrineRen.Common.UI.ViewInitialization.ViewInitiliazers;
using BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BrineRen.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new EmptyViewInitializer())
        {

        }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel,
                                              IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            (DataContext as ConfigurationSelectionMainViewModel).Close -= CloseView;
        }

        /// <summary>
        /// Setting DialogResult on a window opened with ShowDialog already closes it. Close then
        /// raises Closing, where removing the already-removed handler does nothing. Both handlers
        /// expect DataContext to be a ConfigurationSelectionMainViewModel.
        /// </summary>
        private void CloseView(bool result)
        {
            (DataContext as ConfigurationSelectionMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
