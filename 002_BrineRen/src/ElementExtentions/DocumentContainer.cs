using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace BrineRen.ElementExtentions
{
    /// <summary>
    /// The document the add-in works on, as open in the user interface.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer()
        {
        }

        /// <summary>
        /// The document active in the session. The two flags tell whether linked documents and
        /// only the active view are searched; no caller reads them back here.
        /// </summary>
        public DocumentContainer(UIApplication uiApp, bool includeLinkedDocuments, bool activeViewOnly)
        {
            UiDoc = uiApp.ActiveUIDocument;
        }

        public UIDocument UiDoc { get; set; }

        public Document Doc => UiDoc.Document;
    }
}
