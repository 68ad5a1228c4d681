// Stand-in for the product's analytics client (BrineRen.DataAnalytics.GoogleAnalytics.Ga4TrackerHelper),
// which reports window use to an outside analytics service. This stand-in sends nothing.
using System.Windows;

namespace BrineRen.DataAnalytics.GoogleAnalytics
{
    public static class Ga4TrackerHelper
    {
        /// <summary> Would report the window's opening and closing; here nothing is tracked or sent. </summary>
        public static void AttachGATrakcingToWindow(Window window)
        {
        }
    }
}
