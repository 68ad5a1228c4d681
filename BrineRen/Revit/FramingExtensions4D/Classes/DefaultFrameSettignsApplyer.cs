/*
 * Resets the framing of the chosen walls to defaults. It gets the walls from the selection manager
 * through the UI document, fills two global material caches when any walls come back, and then
 * hands the walls to the default-framing utility, whose result it returns.
 */
using System.Linq;
using BrineRen.Revit.FramingExtensions4D.Classes.Actions;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;
using BrineRen.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using BrineRen.Revit.FramingExtensions4D.Classes.Selection;
using Autodesk.Revit.UI;
namespace BrineRen.Revit.FramingExtensions4D.Classes
{
    public class DefaultFrameSettignsApplyer
    {
        private readonly UIDocument _uiDoc;

        public DefaultFrameSettignsApplyer
        (
            UIDocument uiDoc
        )
        {
            _uiDoc = uiDoc;
        }

        public Result ChangeWallFramingToDefault()
        {
            // The selection runs with silent mode off, and the no-stud wall check is the only
            // check turned on.
            var walls = FramedHostObjectSelectionManager.GetHostsAndFramesFromStudOrHost
            (
                _uiDoc.Document,
                _uiDoc,
                isSilentMode: false,
                isCheckAllowedHostNames: false,
                isAllowedCategories: false,
                isMultiComponents: false,
                isNotMultiCategory: false,
                isCheckWallHaveNoStud: true
            );

            // The caches are refreshed only when walls were returned; with none, they keep their
            // old values, and the call below still runs on the empty collection.
            if (walls.Any())
            {
                GLOBAL_SETTINGS.GlobalBeamsCache = DefaultSettingsUtilities.InitMaterialClassTypes
                (
                    _uiDoc.Document,
                    studMaterial: true
                );

                GLOBAL_SETTINGS.GlobalDetailsStatic = DefaultSettingsUtilities.InitMaterialClassTypes
                (
                    _uiDoc.Document,
                    studMaterial: false
                );
            }

            return FrameDefaultUtilities.ChangeWallFramingToDefault
                (walls, _uiDoc, FrameActionUtils.FrameHostStructureChanged);
        }
    }
}
