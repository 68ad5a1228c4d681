using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace BrineRen.ElementExtentions
{
    /// <summary>
    /// The document the add-in works on, as open in the user interface.
    /// </summary>
    public class DocumentContainer
    {
        public UIDocument UiDoc { get; set; }

        public Document Doc => UiDoc.Document;
    }
}
