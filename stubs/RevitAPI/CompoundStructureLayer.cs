// Stand-in for the Revit host API (Autodesk.Revit.DB.CompoundStructureLayer): one layer of a
// compound structure and the id of its material.
namespace Autodesk.Revit.DB
{
    public class CompoundStructureLayer
    {
        public ElementId MaterialId { get; set; } = ElementId.InvalidElementId;

        /// <summary> The thickness of the layer. </summary>
        public double Width { get; set; }
    }
}
