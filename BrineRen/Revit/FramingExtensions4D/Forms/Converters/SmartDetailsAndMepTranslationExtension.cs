/*
 * XAML markup extension that looks up a string through SmartDetailsLocalizationUtils by the
 * inherited key and default, then wraps it in the inherited prefix and postfix.
 */
using System;
using System.Windows.Markup;
using BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.Resources;

namespace BrineRen.Revit.FramingExtensions4D.Forms.Converters
{
    public class SmartDetailsAndMepTranslationExtension : TranslateExtension
    {
        public SmartDetailsAndMepTranslationExtension()
        {
        }

        public SmartDetailsAndMepTranslationExtension(string key, string defaultValue) : base(key, defaultValue)
        {
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null or empty default falls through to the call below, which passes an empty
            // string, so GetString never gets null as its second argument.
            if (!string.IsNullOrEmpty(DefaultValue))
            {
                return Prefix + SmartDetailsLocalizationUtils.GetString(Key, DefaultValue) + Postfix;
            }

            return Prefix + SmartDetailsLocalizationUtils.GetString(Key, "") + Postfix;
        }
    }
}
