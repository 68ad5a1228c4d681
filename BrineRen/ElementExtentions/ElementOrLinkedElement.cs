using Autodesk.Revit.DB;

namespace BrineRen.ElementExtentions
{
    /// <summary>
    /// An element of the project or of a linked model.
    /// </summary>
    public class ElementOrLinkedElement
    {
        public Element Instance;

        public ElementOrLinkedElement(Element instance)
        {
            this.Instance = instance;
        }
    }
}
