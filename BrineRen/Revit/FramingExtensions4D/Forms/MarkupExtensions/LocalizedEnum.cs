/*
 * Gives WPF markup the display text for an enum value by reading attributes on the value's field.
 * A LocalizationKeyAttribute wins and is resolved through FramingLocalizationUtils; otherwise a
 * non-empty LocalizedAttribute description is used; anything else yields an empty string.
 */
using System;
using System.Linq;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using BrineRen.Wpf.Extensions;
using BrineRen.Wpf.Extensions.Attributes;

namespace BrineRen.Revit.FramingExtensions4D.Forms.MarkupExtensions
{
    public class LocalizedEnum : MultilangEnumerationExtension
    {
        public LocalizedEnum(Type enumType) : base(enumType, false)
        {
        }

        public override string GetMultilanguageString(object enumValue)
        {
            if (enumValue != null)
            {
                // The lookup goes by the value's name, so an undefined number such as (E)99, which
                // prints as "99", or a combined flags value finds no field and ends up empty.
                var field = enumValue.GetType().GetField(enumValue.ToString());
                if (field != null)
                {
                    var localizationKeys = (LocalizationKeyAttribute[])field.GetCustomAttributes(typeof(LocalizationKeyAttribute), false);
                    if (localizationKeys.Any())
                    {
                        // Only the first key attribute is used.
                        return localizationKeys[0].GetLocalizedString( (key, defaultValue) => FramingLocalizationUtils.GetString(key, defaultValue));
                    }
                    
                    var localizedValues = (LocalizedAttribute[])field.GetCustomAttributes(typeof(LocalizedAttribute), false);
                    if (localizedValues.Length > 0 && !string.IsNullOrEmpty(localizedValues[0].Description))
                    {
                        return localizedValues[0].Description;
                    }
                }
            }

            return string.Empty;
        }
    }
}
