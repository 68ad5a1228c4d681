// Stand-in for the Revit host API (Autodesk.Revit.Creation.Document): creates elements in a document.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation
{
    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
            _document.AddElement(new Dimension(view, line, references, dimensionType));
    }
}
