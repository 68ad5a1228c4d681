namespace BrineRen.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The framing tools' text for the key, or the given default text (the key when none is given).
        /// </summary>
        public static string GetString(string key, string defaultValue = null)
        {
            return Ac.Mui.Localization.GetString(key, defaultValue);
        }
    }
}
