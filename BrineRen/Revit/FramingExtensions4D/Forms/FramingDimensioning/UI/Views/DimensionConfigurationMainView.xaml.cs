/*
 * Dialog for dimension configuration that tells its view model to load once the window has loaded,
 * and that closes by the same rules as the settings dialog. A Close raised by the view model
 * becomes DialogResult. Any other close reports CloseView(false) to the view model, sets
 * DialogResult to false and drops the DataContext.
 */
using System.ComponentModel;
using System.Windows;
using BrineRen.Common.UI.ViewInitialization;
using BrineRen.Common.UI.ViewInitialization.ViewInitiliazers;
using BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BrineRen.Wpf.Preload;

namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
                                 : this(viewModel, new EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel,
                                              IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // The handlers come off first, so a Close raised by the view model during
            // CloseView(false) does not re-enter this view.
            this.Closing -= ViewClosing;
            (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            (DataContext as DimensionConfigurationMainViewModel).CloseView(false);
            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Detaching ViewClosing keeps the view model's result from being overwritten with
            // false during Close.
            Closing -= ViewClosing;
            (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        /// <summary>
        /// The handler removes itself, so the view model's Load runs only once per view even if
        /// Loaded fires again.
        /// </summary>
        private void Load(object sender, System.EventArgs args)
        {
            Loaded -= Load;
            (DataContext as DimensionConfigurationMainViewModel).Load();
        }
    }
}
