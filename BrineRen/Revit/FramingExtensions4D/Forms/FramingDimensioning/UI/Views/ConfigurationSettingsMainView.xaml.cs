/*
 * Settings dialog bound to its view model, with two ways to close. When the view model raises
 * Close, CloseView detaches the Closing handler and passes the result on as DialogResult. When the
 * window is closed any other way, ViewClosing calls CloseView(false) on the view model, sets
 * DialogResult to false and clears DataContext.
 */
using System.ComponentModel;
using System.Windows;
using BrineRen.Common.UI.ViewInitialization;
using BrineRen.Common.UI.ViewInitialization.ViewInitiliazers;
using BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BrineRen.Wpf.Preload;

namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
                                 : this(viewModel, new EmptyViewInitializer())
        {

        }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel,
                                             IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        /// <summary>
        /// Detaches both handlers before calling the view model, so any Close that the view model
        /// raises no longer reaches this view and cannot start a second close.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            this.Closing -= ViewClosing;
            (DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
            (DataContext as ConfigurationSettingsMainViewModel).CloseView(false);
            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removing ViewClosing first keeps the given result and stops the view model from
            // being told false when Close raises Closing.
            Closing -= ViewClosing;
            (DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
