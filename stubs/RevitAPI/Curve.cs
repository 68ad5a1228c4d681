// Stand-in for the Revit host API (Autodesk.Revit.DB.Curve): a bounded curve between two end points.
namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        protected XYZ StartPoint;
        protected XYZ EndPoint;

        /// <summary> 0 gives the start point, 1 the end point. </summary>
        public XYZ GetEndPoint(int index)
        {
            switch (index)
            {
                case 0: return StartPoint;
                case 1: return EndPoint;
                default: throw new System.ArgumentOutOfRangeException(nameof(index));
            }
        }

        /// <summary> A reference to the end point that can be dimensioned to. </summary>
        public Reference GetEndPointReference(int index) => new Reference(GetEndPoint(index));
    }
}
