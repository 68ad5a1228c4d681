/*
 * Finds which compound-structure layer of a framing host's parent holds a given part. The parent's
 * layers are gathered, the single part is bound against them in the host's bottom-to-top order,
 * and the first layer that received it is returned; otherwise the result is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.CompoundStructureExtensions.Classes;
using BrineRen.CompoundStructureExtensions.Utilities;
using BrineRen.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Framing.Host
{
    public static class FramingPartUtils
    {
        /// <summary>
        /// Uses the host's direct frame host as the part to look up.
        /// </summary>
        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost)
        {
            return GetPartLayer(frameHost, (Part)frameHost.DirectFrameHost);
        }

        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost, Part part)
        {
            try
            {
                //extract all of host's layers
                List<CompoundStructureLayerInfo> allLayers = HostObjectProfileUtilities.GetAllLayers(frameHost.ParentHost);

                //bind all parts to their layers
                List<Tuple<CompoundStructureLayerInfo, List<Part>>> bindParts =
                    HostObjectProfileUtilities.BindLayersWithParts(allLayers, new List<Part>{ part }, frameHost.Fv.BottomToTop);

                //find layer hosting the part
                if (bindParts == null || !bindParts.Any())
                    return null;

                // If no layer received the part, Find gives null and the resulting exception goes
                // to the catch, which yields null.
                return (bindParts.Find(x => x.Item2.Any())).Item1;
            }
            catch
            {
                //ignored
            }

            return null;
        }
    }
}
