using Autodesk.Revit.DB;

namespace BrineRen.ElementExtentions.StorageClasses
{
    /// <summary> An element inserted in relation to another one. </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
