namespace BrineRen.Revit.FramingExtensions4D
{
    /// <summary>
    /// Parameters of the running product that the host add-in sets at start-up.
    /// </summary>
    public static class GLOBAL_PARAMETERS
    {
        /// <summary>
        /// True in the truss product.
        /// </summary>
        public static bool IsTruss = false;

        /// <summary>
        /// Name of the product's own sub-folder inside the configuration folders.
        /// </summary>
        public static string CONF_PREFIX = "";
    }
}
