/*
 * Supplies localized text to XAML as a markup extension. The key, an optional default and an
 * optional postfix come from the constructor or the properties. ProvideValue then looks up the key
 * through Ac.Mui.Localization and appends the postfix. The result is a plain string, not a
 * binding.
 */
using System;
using System.Windows.Markup;

namespace BrineRen.BimTreeCore.Converters {
    public class MuiTranslateExtension : MarkupExtension {
        private string _key;
        private string _defaultValue;
        /// <summary>
        /// Links this property to the constructor parameter of the same name, so XAML can write it
        /// positionally.
        /// </summary>
        [ConstructorArgument("defaultValue")]
        public string DefaultValue {
            get {
                return _defaultValue;
            }
            set {
                _defaultValue = value;
            }
        }

        /// <summary>
        /// Defaults to empty, so a missing postfix adds nothing to the looked-up text.
        /// </summary>
        private string _postfix = "";
        public MuiTranslateExtension() { }

        public MuiTranslateExtension(string key, string defaultValue) {
            _key = key;
            _defaultValue = defaultValue;
        }

        [ConstructorArgument("key")]
        public string Key {
            get {
                return _key;
            }
            set {
                _key = value;
            }
        }

        [ConstructorArgument("postfix")]
        public string Postfix {
            get {
                return _postfix;
            }
            set {
                _postfix = value;
            }
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            // The two-argument GetString overload is used only when a default was supplied. For
            // example, with Postfix ":" the returned string is the lookup result followed by ":".
            if(_defaultValue != null) {
                return Ac.Mui.Localization.GetString(_key, _defaultValue) + _postfix;
            }
            return Ac.Mui.Localization.GetString(_key) + _postfix;
        }
    }
}
