/*
 * Holds three fixed lists of Revit BuiltInCategory values in a static class that has no methods,
 * so every rule about how the lists are used lives in their callers. Each list is built by its
 * field initializer once, when the class is first touched, and that same List instance is then
 * shared by every caller in the process. The fields are neither readonly nor wrapped in a
 * read-only view, so an Add, Remove or reassignment made anywhere changes what every later reader
 * sees. The two multi-category lists share no entry and can be joined. The first list is a
 * separate set that overlaps the base multi-category list almost entirely.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// Because the class is static, it cannot be instantiated. Its type initializer runs the three
    /// list initializers in declaration order before the first field read. Since the lists
    /// reference enum members directly, naming a category that the referenced Revit API assembly
    /// does not define fails the build here, not at run time.
    /// </summary>
    public static class FilterParametersSettings
    {
        /// <summary>
        /// Categories this field's name marks as unsupported for duplicating families in the smart
        /// tags system; nothing in this class reads it, so callers set its meaning. Every entry
        /// except OST_Assemblies also appears in AvailableCategoriesForMultiCategoryRules. Removing
        /// this list's members from that one therefore leaves only categories absent here, such as
        /// OST_Planting or OST_Furniture. OST_Assemblies is never offered by that list at all. List
        /// keeps insertion order, so enumeration yields this unsorted sequence.
        /// </summary>
        public static List<BuiltInCategory> SmartTagsSystemUnsupportedDuplicatingFamilyCategories =
            new List<BuiltInCategory>
            {
                BuiltInCategory.OST_Walls,
                BuiltInCategory.OST_Floors,
                BuiltInCategory.OST_Roofs,
                BuiltInCategory.OST_Ceilings,
                BuiltInCategory.OST_DuctFitting,
                BuiltInCategory.OST_PipeFitting,
                BuiltInCategory.OST_Stairs,
                BuiltInCategory.OST_PipingSystem,
                BuiltInCategory.OST_HVAC_Zones,
                BuiltInCategory.OST_StructuralTruss,
                BuiltInCategory.OST_DuctSystem,
                BuiltInCategory.OST_CableTrayRun,
                BuiltInCategory.OST_Topography,
                BuiltInCategory.OST_ProjectInformation,
                BuiltInCategory.OST_FlexDuctCurves,
                BuiltInCategory.OST_PlaceHolderDucts,
                BuiltInCategory.OST_PlaceHolderPipes,
                BuiltInCategory.OST_ConduitRun,
                BuiltInCategory.OST_ShaftOpening,
                BuiltInCategory.OST_StructuralFramingSystem,
                BuiltInCategory.OST_Sheets,
                BuiltInCategory.OST_SwitchSystem,
                BuiltInCategory.OST_DuctCurves,
                BuiltInCategory.OST_StructuralFraming,
                BuiltInCategory.OST_Walls,
                BuiltInCategory.OST_Parts,
                BuiltInCategory.OST_Windows,
                BuiltInCategory.OST_Doors,
                BuiltInCategory.OST_StructuralColumns,
                BuiltInCategory.OST_PipeCurves,
                BuiltInCategory.OST_CableTray,
                BuiltInCategory.OST_Conduit,
                BuiltInCategory.OST_DuctFitting,
                BuiltInCategory.OST_PipeFitting,
                BuiltInCategory.OST_ConduitFitting,
                BuiltInCategory.OST_CableTrayFitting,
                BuiltInCategory.OST_StructuralFoundation,
                BuiltInCategory.OST_Floors,
                BuiltInCategory.OST_Rooms,
                BuiltInCategory.OST_Assemblies,
                BuiltInCategory.OST_Stairs,
                BuiltInCategory.OST_Rebar,
                BuiltInCategory.OST_ElectricalFixtures,
                BuiltInCategory.OST_MechanicalEquipment,
                BuiltInCategory.OST_SpecialityEquipment,
                BuiltInCategory.OST_PipeAccessory,
                BuiltInCategory.OST_DuctTerminal,
                BuiltInCategory.OST_DuctAccessory,
                BuiltInCategory.OST_PlumbingFixtures,
                BuiltInCategory.OST_CurtainWallPanels,
                BuiltInCategory.OST_BridgePiers,
                BuiltInCategory.OST_FabricationHangers,
                BuiltInCategory.OST_Wire,
                BuiltInCategory.OST_ElectricalCircuit,
                BuiltInCategory.OST_PipeInsulations,
                BuiltInCategory.OST_AreaRein,
                BuiltInCategory.OST_DuctInsulations,
                BuiltInCategory.OST_PathRein,
                BuiltInCategory.OST_BridgeFraming,
                BuiltInCategory.OST_FabricAreas,
                BuiltInCategory.OST_Coupler,
                BuiltInCategory.OST_FabricationPipework,
                BuiltInCategory.OST_Areas,
                BuiltInCategory.OST_Roofs,
                BuiltInCategory.OST_FabricReinforcement,
                BuiltInCategory.OST_BridgeCables,
                BuiltInCategory.OST_BridgeBearings,
                BuiltInCategory.OST_StairsRailing,
                BuiltInCategory.OST_DuctLinings,
                BuiltInCategory.OST_ExpansionJoints,
                BuiltInCategory.OST_DetailComponents,
                BuiltInCategory.OST_MEPSpaces,
                BuiltInCategory.OST_CurtaSystem,
                BuiltInCategory.OST_Mass,
                BuiltInCategory.OST_FlexPipeCurves,
                BuiltInCategory.OST_FabricationContainment,
                BuiltInCategory.OST_FabricationDuctwork,
                BuiltInCategory.OST_CurtainWallMullions,
                BuiltInCategory.OST_Ramps
            };

        /// <summary>
        /// Base set of categories for multi-category rules, stored unsorted; a caller that
        /// enumerates it gets exactly this sequence unless it sorts the items itself. It contains
        /// every entry of SmartTagsSystemUnsupportedDuplicatingFamilyCategories except
        /// OST_Assemblies, plus categories such as OST_Planting, OST_Casework and OST_GenericModel
        /// that the smart tags list lacks. It has no entry in common with
        /// AvailableCategoriesForMultiCategoryRules2023Onwards, so concatenating the two adds no
        /// repeat of any category listed here.
        /// </summary>
        public static List<BuiltInCategory> AvailableCategoriesForMultiCategoryRules =
            new List<BuiltInCategory>
            {
                BuiltInCategory.OST_StructConnections,
                BuiltInCategory.OST_Planting,
                BuiltInCategory.OST_DuctTerminal,
                BuiltInCategory.OST_CommunicationDevices,
                BuiltInCategory.OST_PlumbingFixtures,
                BuiltInCategory.OST_Sprinklers,
                BuiltInCategory.OST_LightingDevices,
                BuiltInCategory.OST_Parking,
                BuiltInCategory.OST_Site,
                BuiltInCategory.OST_DuctAccessory,
                BuiltInCategory.OST_TelephoneDevices,
                BuiltInCategory.OST_ElectricalFixtures,
                BuiltInCategory.OST_DataDevices,
                BuiltInCategory.OST_LightingFixtures,
                BuiltInCategory.OST_GenericModel,
                BuiltInCategory.OST_ElectricalEquipment,
                BuiltInCategory.OST_CurtainWallPanels,
                BuiltInCategory.OST_FireAlarmDevices,
                BuiltInCategory.OST_Roads,
                BuiltInCategory.OST_StructuralColumns,
                BuiltInCategory.OST_StructuralStiffener,
                BuiltInCategory.OST_Entourage,
                BuiltInCategory.OST_NurseCallDevices,
                BuiltInCategory.OST_SpecialityEquipment,
                BuiltInCategory.OST_PipeAccessory,
                BuiltInCategory.OST_StructuralFoundation,
                BuiltInCategory.OST_SecurityDevices,
                BuiltInCategory.OST_Casework,
                BuiltInCategory.OST_MechanicalEquipment,
                BuiltInCategory.OST_Furniture,
                BuiltInCategory.OST_BridgePiers,
                BuiltInCategory.OST_FabricationHangers,
                BuiltInCategory.OST_Ramps,
                BuiltInCategory.OST_CableTrayFitting,
                BuiltInCategory.OST_Mass,
                BuiltInCategory.OST_PipingSystem,
                BuiltInCategory.OST_FabricationContainment,
                BuiltInCategory.OST_Ceilings,
                BuiltInCategory.OST_FabricationDuctwork,
                BuiltInCategory.OST_StructuralTendons,
                BuiltInCategory.OST_ConduitFitting,
                BuiltInCategory.OST_Doors,
                BuiltInCategory.OST_CurtaSystem,
                BuiltInCategory.OST_DuctCurves,
                BuiltInCategory.OST_BridgeDecks,
                BuiltInCategory.OST_Conduit,
                BuiltInCategory.OST_FlexPipeCurves,
                BuiltInCategory.OST_StructuralTruss,
                BuiltInCategory.OST_HVAC_Zones,
                BuiltInCategory.OST_DuctSystem,
                BuiltInCategory.OST_BridgeAbutments,
                BuiltInCategory.OST_CableTrayRun,
                BuiltInCategory.OST_FurnitureSystems,
                BuiltInCategory.OST_Wire,
                BuiltInCategory.OST_PipeCurves,
                BuiltInCategory.OST_Topography,
                BuiltInCategory.OST_ProjectInformation,
                BuiltInCategory.OST_ElectricalCircuit,
                BuiltInCategory.OST_PipeInsulations,
                BuiltInCategory.OST_FlexDuctCurves,
                BuiltInCategory.OST_AreaRein,
                BuiltInCategory.OST_StructuralFraming,
                BuiltInCategory.OST_DuctInsulations,
                BuiltInCategory.OST_PlaceHolderDucts,
                BuiltInCategory.OST_Floors,
                BuiltInCategory.OST_Windows,
                BuiltInCategory.OST_PathRein,
                BuiltInCategory.OST_Parts,
                BuiltInCategory.OST_Columns,
                BuiltInCategory.OST_BridgeFraming,
                BuiltInCategory.OST_FabricAreas,
                BuiltInCategory.OST_VibrationManagement,
                BuiltInCategory.OST_CurtainWallMullions,
                BuiltInCategory.OST_Walls,
                BuiltInCategory.OST_PlaceHolderPipes,
                BuiltInCategory.OST_PipeFitting,
                BuiltInCategory.OST_ConduitRun,
                BuiltInCategory.OST_Coupler,
                BuiltInCategory.OST_CableTray,
                BuiltInCategory.OST_FabricationPipework,
                BuiltInCategory.OST_Areas,
                BuiltInCategory.OST_Roofs,
                BuiltInCategory.OST_FabricReinforcement,
                BuiltInCategory.OST_Rebar,
                BuiltInCategory.OST_ShaftOpening,
                BuiltInCategory.OST_DuctFitting,
                BuiltInCategory.OST_BridgeCables,
                BuiltInCategory.OST_BridgeBearings,
                BuiltInCategory.OST_StairsRailing,
                BuiltInCategory.OST_DuctLinings,
                BuiltInCategory.OST_StructuralFramingSystem,
                BuiltInCategory.OST_Sheets,
                BuiltInCategory.OST_ExpansionJoints,
                BuiltInCategory.OST_SwitchSystem,
                BuiltInCategory.OST_Rooms,
                BuiltInCategory.OST_Stairs,
                BuiltInCategory.OST_DetailComponents,
                BuiltInCategory.OST_MEPSpaces
            };

        /// <summary>
        /// Extra categories for multi-category rules, kept in a field apart from the base list.
        /// None of them appears in AvailableCategoriesForMultiCategoryRules, so a caller must
        /// append them to that list, or concatenate the two, for them to be offered together.
        /// Because these enum members are referenced directly, the project compiles only against a
        /// Revit API assembly that defines all of them. Keeping them in their own field lets a
        /// caller choose at run time whether to include them.
        /// </summary>
        public static List<BuiltInCategory> AvailableCategoriesForMultiCategoryRules2023Onwards =
            new List<BuiltInCategory>
            {
                BuiltInCategory.OST_Hardscape,
                BuiltInCategory.OST_MedicalEquipment,
                BuiltInCategory.OST_TemporaryStructure,
                BuiltInCategory.OST_VerticalCirculation,
                BuiltInCategory.OST_FireProtection,
                BuiltInCategory.OST_Signage,
                BuiltInCategory.OST_PlumbingEquipment,
                BuiltInCategory.OST_FoodServiceEquipment,
                BuiltInCategory.OST_MechanicalControlDevices,
                BuiltInCategory.OST_AudioVisualDevices,
                BuiltInCategory.OST_Signage,
                BuiltInCategory.OST_Hardscape
            };
    }
}
