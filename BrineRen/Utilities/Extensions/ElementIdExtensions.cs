using Autodesk.Revit.DB;

namespace BrineRen.Utilities.Extensions
{
    public static class ElementIdExtensions
    {
        /// <summary>
        /// The id's number as a long, whether the host keeps it as an int or a long.
        /// </summary>
        public static long IntOrLong(this ElementId id)
        {
            return id.Value;
        }
    }
}
