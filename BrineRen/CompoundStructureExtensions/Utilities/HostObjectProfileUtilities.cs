using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.CompoundStructureExtensions.Classes;

namespace BrineRen.CompoundStructureExtensions.Utilities
{
    public static class HostObjectProfileUtilities
    {
        /// <summary>
        /// The layers of the wall's type, from its exterior side, each placed where it stands in the
        /// wall (whose location line is its centre line).
        /// </summary>
        public static List<CompoundStructureLayerInfo> GetAllLayers(Element host)
        {
            var wall = (Wall)host;
            var layers = wall.WallType.GetCompoundStructure().GetLayers();
            var exterior = wall.Orientation.Normalize();
            var centre = ((LocationCurve)wall.Location).Curve.GetEndPoint(0);

            // Distance from the centre line to the exterior face, then to each layer's middle.
            var offset = layers.Sum(l => l.Width) / 2;
            var result = new List<CompoundStructureLayerInfo>();
            foreach (var layer in layers)
            {
                result.Add(new CompoundStructureLayerInfo(layer, centre + exterior * (offset - layer.Width / 2)));
                offset -= layer.Width;
            }

            return result;
        }

        /// <summary>
        /// Each layer with the parts whose centre lies in it, measured across the layers along
        /// bottomToTop.
        /// </summary>
        public static List<Tuple<CompoundStructureLayerInfo, List<Part>>> BindLayersWithParts(
            List<CompoundStructureLayerInfo> layers, List<Part> parts, XYZ bottomToTop)
        {
            var across = bottomToTop.Normalize();
            return layers
                .Select(layer => Tuple.Create(layer, parts.Where(part =>
                {
                    var box = part.get_BoundingBox(null);
                    var centre = (box.Min + box.Max) / 2;
                    return Math.Abs((centre - layer.Middle).DotProduct(across)) <= layer.Layer.Width / 2;
                }).ToList()))
                .ToList();
        }
    }
}
