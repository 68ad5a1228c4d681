/*
 * Converts a bool to a WPF Visibility for bindings, and a Visibility back to a bool.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BrineRen.Wpf.Extensions.Converters
{
    /// <summary>
    /// True shows the element; false hides it but keeps its place.
    /// </summary>
    public class BoolToVisibleOrHidden : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or any value that is not a bool gives Hidden, never Collapsed.
            return value is bool visible && visible ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only Visible turns back into true; Hidden, Collapsed or a value that is not a
            // Visibility give false.
            return value is Visibility visibility && visibility == Visibility.Visible;
        }
    }
}
