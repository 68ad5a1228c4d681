// Stand-in for the Revit host API (Autodesk.Revit.DB.Part): a piece divided from a layer of a host
// element; here its geometry is the box the caller gives it.
namespace Autodesk.Revit.DB
{
    public class Part : Element
    {
        private BoundingBoxXYZ _boundingBox;

        /// <summary> Stand-in only: the box that the part's geometry fills (Revit measures it from the geometry). </summary>
        public void SetBoundingBox(BoundingBoxXYZ boundingBox) { _boundingBox = boundingBox; }

        /// <summary> The box around the part's geometry; the view is not taken into account here. </summary>
        public BoundingBoxXYZ get_BoundingBox(View view) => _boundingBox;
    }
}
