/*
 * A toggle button with a localized caption that copies its checked state into the IsExpanded
 * dependency property, so other elements can bind to it.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace BrineRen.CommonControls.Resources.CustomConstrols
{
    /// <summary>
    /// Toggle button that opens and closes the host link panel; IsExpanded follows its state.
    /// </summary>
    public class HostLinkButton : ToggleButton
    {
        /// <summary>
        /// Registered without metadata, so the default is false, which matches an unchecked button.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty =
            DependencyProperty.Register(nameof(IsExpanded), typeof(bool), typeof(HostLinkButton));

        public HostLinkButton()
        {
            Content = Ac.Mui.Localization.GetString("globalCaptionHostLinks", "Host links");
        }

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        protected override void OnChecked(RoutedEventArgs e)
        {
            // Setting IsExpanded does not check the button; the state flows only from the check
            // state into IsExpanded.
            base.OnChecked(e);
            IsExpanded = true;
        }

        protected override void OnUnchecked(RoutedEventArgs e)
        {
            base.OnUnchecked(e);
            IsExpanded = false;
        }
    }
}
