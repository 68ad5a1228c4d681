using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Markup;

namespace BrineRen.Wpf.Extensions
{
    /// <summary>
    /// Gives XAML the members of an enum, each with its text in the user's language, for option
    /// lists (Key: the member, Value: its text).
    /// </summary>
    public abstract class MultilangEnumerationExtension : MarkupExtension
    {
        private readonly Type _enumType;
        private readonly bool _sortByText;

        protected MultilangEnumerationExtension(Type enumType, bool sortByText)
        {
            _enumType = enumType;
            _sortByText = sortByText;
        }

        /// <summary> The text shown for the member. </summary>
        public abstract string GetMultilanguageString(object enumValue);

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var items = Enum.GetValues(_enumType).Cast<object>()
                            .Select(value => new KeyValuePair<object, string>(value, GetMultilanguageString(value)));
            return (_sortByText ? items.OrderBy(item => item.Value) : items).ToList();
        }
    }
}
