/*
 * Picks a column header's text brush in WPF bindings: a ParamInfoViewModel whose Pi implements
 * IParamInfoCustom gets dark cyan, and anything else gets black. ProvideValue returns the
 * converter itself, so XAML can use it inline as a markup extension without declaring a resource.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

using BrineRen.BimCore.Models.Parameters;
using BrineRen.BimTreeCore.ViewModels.ModelPropertiesViewModels;

namespace BrineRen.BimTreeCore.Converters {
    public class ColumnHeaderForegroundByItemTypeConverter : MarkupExtension, IValueConverter {
        /// <summary>
        /// Both brushes are created once per converter instance and reused on every Convert call.
        /// </summary>
        SolidColorBrush _default = new SolidColorBrush(Colors.Black);
        SolidColorBrush _custom = new SolidColorBrush(Colors.DarkCyan);
        
        public ColumnHeaderForegroundByItemTypeConverter() { }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            try {
                // Null and UnsetValue, which a binding passes before it resolves, skip the check
                // and fall through to black.
                if(value!=null && value!=DependencyProperty.UnsetValue) {
                    if(value is ParamInfoViewModel pivm && pivm.Pi is IParamInfoCustom) {
                        return _custom;
                    }
                }
            }
            catch(Exception) {
            }
            // Reached for non-matching values and after any exception swallowed by the catch.
            return _default;
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture) {
            // Only one-way use is supported.
            throw new NotSupportedException("Not implemented");
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
