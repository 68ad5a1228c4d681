namespace BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.Resources
{
    public static class SmartDetailsLocalizationUtils
    {
        /// <summary>
        /// The smart details' text for the key, or the given default text.
        /// </summary>
        public static string GetString(string key, string defaultValue)
        {
            return Ac.Mui.Localization.GetString(key, defaultValue);
        }
    }
}
