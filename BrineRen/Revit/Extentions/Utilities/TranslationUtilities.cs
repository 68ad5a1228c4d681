namespace BrineRen.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The text for the key in the user's language, through the product's text lookup.
        /// </summary>
        public static string GetText(string key, string defaultValue)
        {
            return Ac.Mui.Localization.GetString(key, defaultValue);
        }
    }
}
