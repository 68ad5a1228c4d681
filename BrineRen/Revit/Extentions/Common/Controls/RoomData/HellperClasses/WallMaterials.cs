/*
 * Looks up a material name for a wall from the layers of its wall type's compound structure,
 * resolving each layer's material id through CollectorUtils in the wall's document. Both methods
 * share the same null-guarded walk and differ only in which resolved layer they keep. On success
 * they overwrite the ref id with the material's id and return its name.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrineRen.Utilities.Extensions;
using BrineRen.ElementUtils;

namespace BrineRen.Revit.Extentions.Common.Controls.RoomData.HellperClasses
{
    class WallMaterials
    {
        /// <summary>
        /// Walks every layer without stopping, so the result is the last layer whose id resolves to
        /// a Material; layers resolving to A, nothing, B give B.
        /// </summary>
        public static string GetWallInteriorMaterial(ref Wall oWall, ref long id)
        {
            Material oMaterial = null;


            if (oWall.WallType != null)
            {
                CompoundStructure csWallStructure
                    = oWall.WallType.GetCompoundStructure();

                if (csWallStructure != null)
                {
                    IList<CompoundStructureLayer> lstWallLayers
                        = csWallStructure.GetLayers();

                    if (lstWallLayers != null)
                    {
                        foreach (CompoundStructureLayer oLayer in lstWallLayers)
                        {
                            ElementIdWrapper eiwMaterial = ElementIdWrapper.Create(id);

                            Element oMatElement = CollectorUtils.GetElement(oWall.Document, oLayer.MaterialId.IntOrLong());

                            // Layers with no material, or whose id resolves to some other element
                            // type, leave the current choice unchanged.
                            if (oMatElement is Material)
                            {
                                oMaterial = oMatElement as Material;
                            }
                        }
                    }
                }
            }

            // With no wall type, no compound structure or no resolving layer, returns an empty
            // string and leaves id as the caller passed it.
            if (oMaterial == null)
            {
                return "";
            }

            id = oMaterial.Id.IntOrLong();

            return oMaterial.Name;
        }

        /// <summary>
        /// Same walk as the interior lookup but keeps the first resolving layer, so layers
        /// resolving to A, nothing, B give A.
        /// </summary>
        public static string GetWallExteriorMaterial(ref Wall oWall, ref long id)
        {
            Material oMaterial = null;

            if (oWall.WallType != null)
            {
                CompoundStructure csWallStructure
                    = oWall.WallType.GetCompoundStructure();

                if (csWallStructure != null)
                {
                    IList<CompoundStructureLayer> lstWallLayers
                        = csWallStructure.GetLayers();

                    if (lstWallLayers != null)
                    {
                        foreach (CompoundStructureLayer oLayer in lstWallLayers)
                        {
                            ElementIdWrapper eiwMaterial = ElementIdWrapper.Create(id);

                            Element oMatElement = CollectorUtils.GetElement(oWall.Document, oLayer.MaterialId.IntOrLong());

                            if (oMatElement is Material)
                            {
                                oMaterial = oMatElement as Material;

                                break;
                            }
                        }
                    }
                }
            }

            if (oMaterial == null)
            {
                return "";
            }

            id = oMaterial.Id.IntOrLong();

            return oMaterial.Name;
        }
    }
}
