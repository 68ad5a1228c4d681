// Stand-in for the Revit host API (Autodesk.Revit.DB.Reference): a reference to a piece of geometry,
// here to a point.
namespace Autodesk.Revit.DB
{
    public class Reference
    {
        internal Reference(XYZ globalPoint)
        {
            GlobalPoint = globalPoint;
        }

        public XYZ GlobalPoint { get; }
    }
}
