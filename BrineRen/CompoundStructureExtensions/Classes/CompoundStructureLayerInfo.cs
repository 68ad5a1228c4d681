using Autodesk.Revit.DB;

namespace BrineRen.CompoundStructureExtensions.Classes
{
    /// <summary>
    /// One layer of the compound structure of a host type.
    /// </summary>
    public class CompoundStructureLayerInfo
    {
        public CompoundStructureLayerInfo(CompoundStructureLayer layer, XYZ middle)
        {
            Layer = layer;
            Middle = middle;
        }

        public CompoundStructureLayer Layer { get; }

        /// <summary>
        /// A point in the middle plane of the layer, as it stands in the host.
        /// </summary>
        public XYZ Middle { get; }
    }
}
