using System.Windows.Markup;

namespace BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.Resources
{
    /// <summary>
    /// Base of the smart details' XAML text lookups: the key, the text used when the key has no
    /// translation, and what is put before and after the text.
    /// </summary>
    public abstract class TranslateExtension : MarkupExtension
    {
        protected TranslateExtension()
        {
        }

        protected TranslateExtension(string key, string defaultValue)
        {
            Key = key;
            DefaultValue = defaultValue;
        }

        [ConstructorArgument("key")]
        public string Key { get; set; }

        [ConstructorArgument("defaultValue")]
        public string DefaultValue { get; set; }

        public string Prefix { get; set; }

        public string Postfix { get; set; }
    }
}
