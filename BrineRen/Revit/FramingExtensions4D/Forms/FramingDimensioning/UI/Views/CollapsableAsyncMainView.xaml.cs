/*
 * Window that can shrink to a narrow 59-unit strip and expand again through a templated button
 * named btnCollapse. The first size change with a nonzero previous width fixes the expanded width,
 * switches sizing to height only, and reapplies a collapse requested earlier by
 * SetStartAsCollapsed. Collapsing and expanding swap the button's arrow icon and hide or restore
 * the title. Once the native handle exists, the window manager is asked for square corners and the
 * minimize and maximize buttons are hidden.
 */
using BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BrineRen.Wpf.Preload;
using BrineRen.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView
    {
        /// <summary>
        /// Calls the Win32 window manager to set one window attribute, passing the value by
        /// reference together with its size in bytes, and returns an HRESULT.
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        /// <summary>
        /// Corner values understood by the window manager. The enum's underlying type is int, which
        /// is why its size is passed as sizeof(int), and only DWMWCP_DONOTROUND is used here.
        /// </summary>
        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3,
        }

        private double _widthCollapsed = 59;
        /// <summary>
        /// Expanded width to restore. It stays 0 until OnWindowSizeChanged records it, and that 0
        /// is what limits the recording to a single time.
        /// </summary>
        private double _widthOnStart;
        private bool _startCollapsed;
        private string _title = string.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            // This replaces the field's empty-string initializer, so _title is null when no title
            // is passed, and btnCollapseClick then takes the window's own title at the first
            // collapse.
            _title = title;
            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;
            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // Get the handle of the current window
            IntPtr hwnd = new WindowInteropHelper(this).Handle;

            // Call the method to set the sharp corners
            SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            // Disable round corners
            DwmWindowCornerPreference cornerPreference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // 33 is the corner-preference attribute, and passing DWMWCP_DONOTROUND by reference
            // asks for square corners.
            DwmSetWindowAttribute(hwnd, 33, // Windows 11 corner preference
                                  ref cornerPreference, sizeof(int));
        }

        /// <summary>
        /// The sender must be an element inside this window's control template, so its
        /// TemplatedParent is the window to close.
        /// </summary>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            var window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }

        /// <summary>
        /// Runs on every resize but acts only once. A change from width 0, the first layout, is
        /// skipped, and the next change with a nonzero previous width becomes the start width: for
        /// example, 0 to 420 is skipped, then 420 to 430 records 430.
        /// </summary>
        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newWidth = e.NewSize.Width;
            var oldWidth = e.PreviousSize.Width;
            if (_widthOnStart == 0 && oldWidth != 0)
            {
                _widthOnStart = newWidth;
                SizeToContent = SizeToContent.Height; // Change to this from otherwise the height-adjustment of the window is triggered when button is clicked
                // Pinning Width to the measured value keeps it fixed now that only the height
                // follows the content, so the Width assignments in collapse and expand take
                // effect.
                Width = newWidth;
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            var collapseButton = GetTemplateChild("btnCollapse");
            if (collapseButton != null)
            {
                ((Button)collapseButton).Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Collapses at once and sets a flag so that OnWindowSizeChanged repeats the collapse after
        /// recording the expanded width. If this is called before the template is applied, the
        /// button is not found and only the width changes.
        /// </summary>
        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            var collapseButton = GetTemplateChild("btnCollapse");

            Width = _widthCollapsed;

            if (collapseButton != null)
            {
                (((Button)collapseButton).Content as XamlImage).SetResourceReference(TemplateProperty,
                                                                    "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // Allows a difference of less than one unit, so a width of 59.4 still counts as
            // collapsed.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Unlike IsCollapsed, this is an exact comparison, so any width other than 59 takes
            // the collapse branch.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                var button = sender as Button;
                (button.Content as XamlImage).SetResourceReference(TemplateProperty,
                                                                   "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                var button = sender as Button;
                (button.Content as XamlImage).SetResourceReference(TemplateProperty,
                                                                   "Icon_ArrowsRight");
                // The title is hidden while collapsed and restored from the constructor argument,
                // or, without one, from the title the window had when first collapsed.
                if (_title == null)
                {
                    _title = Title;
                }
                Title = "";
            }
        }

        /// <summary>
        /// base.OnSourceInitialized raises the SourceInitialized event, so the corner handler
        /// attached in the constructor runs before the minimize and maximize buttons are hidden.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            WindowExtensions.HideMinimizeAndMaximizeButtons(this);
        }
    }
}
