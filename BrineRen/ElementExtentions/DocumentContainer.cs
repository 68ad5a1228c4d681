using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace BrineRen.ElementExtentions
{
    /// <summary>
    /// The document the add-in works on, as open in the user interface.
    /// </summary>
    public class DocumentContainer
    {
        /// <summary>
        /// Holds the document active in the session. Nothing in these libraries reads the two
        /// flags the caller passes, so they change nothing here.
        /// </summary>
        public DocumentContainer(UIApplication uiApp, bool includeLinkedDocuments, bool activeViewOnly)
        {
            UiDoc = uiApp.ActiveUIDocument;
        }

        public UIDocument UiDoc { get; }

        public Document Doc => UiDoc.Document;
    }
}
