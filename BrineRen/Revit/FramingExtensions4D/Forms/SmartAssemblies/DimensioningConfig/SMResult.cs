/*
 * Pairs a nullable boolean result with a string value, both public fields.
 */
namespace BrineRen.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    public class SMResult
    {
        public bool? ShowResult;
        public string Last;
    }
}
