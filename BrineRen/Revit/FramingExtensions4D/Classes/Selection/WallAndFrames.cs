/*
 * Pairs a wall with the frames found for it, as selection returns them.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Selection
{
    /// <summary>
    /// A selected wall with its frames.
    /// </summary>
    public class WallAndFrames
    {
        public WallAndFrames(Wall wall, List<TotalFrame> frames)
        {
            Wall = wall;
            Frames = frames;
        }

        public Wall Wall { get; }

        /// <summary>
        /// The list passed in, not a copy; it can be empty.
        /// </summary>
        public List<TotalFrame> Frames { get; }
    }
}
