// Stand-in for the Revit host API (Autodesk.Revit.DB.Dimension): a dimension drawn in a view along a
// line between references; its value is the distance of its two references along the line.
namespace Autodesk.Revit.DB
{
    public class Dimension : Element
    {
        internal Dimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            View = view;
            Curve = line;
            References = references;
            DimensionType = dimensionType;
        }

        public View View { get; }
        public Curve Curve { get; }
        public ReferenceArray References { get; }
        public DimensionType DimensionType { get; set; }

        /// <summary> Null unless the dimension has exactly two references (a single segment). </summary>
        public double? Value =>
            References.Size == 2
                ? System.Math.Abs(References.get_Item(1).GlobalPoint.Subtract(References.get_Item(0).GlobalPoint)
                    .DotProduct(((Line)Curve).Direction))
                : (double?)null;
    }
}
