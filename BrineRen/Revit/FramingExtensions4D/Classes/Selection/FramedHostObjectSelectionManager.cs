using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BrineRen.Revit.FramingExtensions4D.Classes.Services.Search;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Selection
{
    public static class FramedHostObjectSelectionManager
    {
        /// <summary>
        /// The walls the user selected, each with its frames; a selected stud stands for the wall
        /// its frame is built on. Each wall is taken once.
        /// </summary>
        /// <param name="isSilentMode">False tells the user when no wall was selected.</param>
        /// <param name="isCheckWallHaveNoStud">True takes only the walls none of whose frames has a stud in the document.</param>
        public static List<WallAndFrames> GetHostsAndFramesFromStudOrHost(Document doc, UIDocument uiDoc, bool isSilentMode,
            bool isCheckAllowedHostNames, bool isAllowedCategories, bool isMultiComponents, bool isNotMultiCategory,
            bool isCheckWallHaveNoStud)
        {
            var result = new List<WallAndFrames>();
            foreach (var element in uiDoc.Selection.GetElementIds().Select(doc.GetElement).Where(e => e != null))
            {
                var wall = element as Wall;
                if (wall == null)
                {
                    var frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(element, null);
                    wall = frame == null ? null : doc.GetElement(frame.HostUid) as Wall;
                }

                if (wall == null || result.Any(w => w.Wall.Id == wall.Id))
                    continue;

                var frames = ExtractFrameRelatedDataFromElement.GetFramesOfHost(wall);
                if (isCheckWallHaveNoStud && frames.Any(f => f.Segments.Any(s => doc.GetElement(s.BeamUid) != null)))
                    continue;

                result.Add(new WallAndFrames(wall, frames));
            }

            if (!isSilentMode && !result.Any())
                TaskDialog.Show(FramingLocalizationUtils.GetString("labelSelection", "Selection"),
                    FramingLocalizationUtils.GetString("labelNoSuitableWallSelected", "No suitable wall is selected."));

            return result;
        }
    }
}
