/*
 * Pairs a Revit element with a KeyValue so the two travel together as one object.
 */
using Autodesk.Revit.DB;
using BrineRen.ElementExtentions.StorageClasses;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Stores both arguments as given, with no null checks.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
