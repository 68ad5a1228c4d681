// Stand-in for the Revit host API (Autodesk.Revit.DB.HostObjAttributes): the type of a host element
// (wall, floor, roof), which keeps its compound (layered) structure; a type without one gives null.
using System.Drawing;

namespace Autodesk.Revit.DB
{
    public class HostObjAttributes : ElementType
    {
        private CompoundStructure _compoundStructure;

        public CompoundStructure GetCompoundStructure() => _compoundStructure;

        public void SetCompoundStructure(CompoundStructure structure) { _compoundStructure = structure; }

        /// <summary> Stand-in only: the picture that Revit would render as the type's preview; null when the type has none. </summary>
        public Bitmap PreviewImage { get; set; }

        /// <summary> The preview scaled to the given size, or null when the type has no preview. </summary>
        public Bitmap GetPreviewImage(Size size) => PreviewImage == null ? null : new Bitmap(PreviewImage, size);
    }
}
