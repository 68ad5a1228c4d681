using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses;
using BrineRen.Revit.FramingExtensions4D.Classes.Selection;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    public static class FrameDefaultUtilities
    {
        /// <summary>
        /// Gives each wall's frame a new frame of its default configuration, hands each new frame to
        /// frameHostChanged and selects the walls that changed. Cancelled when there is no wall;
        /// Failed when a wall has no frame, or a frame no default configuration.
        /// </summary>
        public static Result ChangeWallFramingToDefault(List<WallAndFrames> walls, UIDocument uiDoc,
            Action<Element, TotalFrame> frameHostChanged)
        {
            if (!walls.Any())
                return Result.Cancelled;

            var changedWalls = new List<ElementId>();
            var failed = false;
            foreach (var wallAndFrames in walls)
            {
                if (!wallAndFrames.Frames.Any() || wallAndFrames.Frames.Any(f => f.DefaultConfiguration == null))
                {
                    failed = true;
                    continue;
                }

                foreach (var frame in wallAndFrames.Frames)
                {
                    frameHostChanged(wallAndFrames.Wall, new TotalFrame
                    {
                        HostUid = frame.HostUid,
                        Configuration = frame.DefaultConfiguration,
                        DefaultConfiguration = frame.DefaultConfiguration
                    });
                }
                changedWalls.Add(wallAndFrames.Wall.Id);
            }

            uiDoc.Selection.SetElementIds(changedWalls);
            return failed ? Result.Failed : Result.Succeeded;
        }
    }
}
