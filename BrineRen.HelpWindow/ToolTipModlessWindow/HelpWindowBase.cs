using System;
using System.Windows;

namespace BrineRen.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Base of the windows whose modeless help windows (shown with this window as Owner) stay beside
    /// them: when the window moves or its width changes, its owned windows move along by the same amount.
    /// </summary>
    public class HelpWindowBase : Window
    {
        private double _left = double.NaN;
        private double _top = double.NaN;

        protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
        {
            if (!double.IsNaN(_left) && !double.IsNaN(_top))
                MoveOwnedWindows(Left - _left, Top - _top);
            _left = Left;
            _top = Top;
        }

        protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.WidthChanged && e.PreviousSize.Width > 0)
                MoveOwnedWindows(e.NewSize.Width - e.PreviousSize.Width, 0);
        }

        private void MoveOwnedWindows(double dx, double dy)
        {
            foreach (Window window in OwnedWindows)
            {
                window.Left += dx;
                window.Top += dy;
            }
        }
    }
}
