// Stand-in for the Revit host API (Autodesk.Revit.DB.HostObjAttributes): the type of a host object,
// which keeps its compound (layered) structure; a type without one gives null.
namespace Autodesk.Revit.DB
{
    public class HostObjAttributes : ElementType
    {
        private CompoundStructure _compoundStructure;

        public CompoundStructure GetCompoundStructure() => _compoundStructure;

        public void SetCompoundStructure(CompoundStructure structure) { _compoundStructure = structure; }
    }
}
