// Stand-in for the Revit host API (Autodesk.Revit.DB.CompoundStructure): the layers of a host type,
// from the exterior side to the interior side.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class CompoundStructure
    {
        private readonly List<CompoundStructureLayer> _layers;

        private CompoundStructure(IList<CompoundStructureLayer> layers)
        {
            _layers = new List<CompoundStructureLayer>(layers);
        }

        public static CompoundStructure CreateSimpleCompoundStructure(IList<CompoundStructureLayer> layers) =>
            new CompoundStructure(layers);

        public IList<CompoundStructureLayer> GetLayers() => new List<CompoundStructureLayer>(_layers);
    }
}
