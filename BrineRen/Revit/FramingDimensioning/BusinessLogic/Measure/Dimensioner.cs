using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Draws dimensions in a document with one dimension style.
    /// </summary>
    public class Dimensioner
    {
        private readonly Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension Create(View view, Line line, ReferenceArray references)
        {
            return _doc.Create.NewDimension(view, line, references, DimensionType);
        }
    }
}
