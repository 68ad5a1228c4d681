using System;

namespace BrineRen.Wpf.Extensions.Attributes
{
    /// <summary>
    /// The localization key of an enum member and the text shown when the key has no translation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalizationKeyAttribute : Attribute
    {
        private readonly string _key;
        private readonly string _defaultValue;

        public LocalizationKeyAttribute(string key, string defaultValue)
        {
            _key = key;
            _defaultValue = defaultValue;
        }

        /// <summary> The text that the given lookup (key, default text) finds for this key. </summary>
        public string GetLocalizedString(Func<string, string, string> getString)
        {
            return getString(_key, _defaultValue);
        }
    }
}
