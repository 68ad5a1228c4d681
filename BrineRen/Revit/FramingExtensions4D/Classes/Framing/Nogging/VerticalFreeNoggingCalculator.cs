/*
 * Gathers the vertical lines and beams that free vertical nogging is laid out against. They come
 * either from the frame given at construction or from the main frame that frame aligns with. The
 * nogging settings are always read from the given frame, even when the lines come from the main
 * frame.
 */
using System.Collections.Generic;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses;
using BrineRen.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using BrineRen.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class VerticalFreeNoggingCalculator
    {
        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;
        private TwoArrayNoggingsManager _twoArrayManager;

        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            _frameHost = frameHost;
            _frame = frame;
        }


        /// <summary>
        /// When isByCurrentFrame is false and no main frame is found, or the settings are not
        /// vertical free nogging info, the result is an empty list.
        /// </summary>
        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            var viewLines = new List<LineBeamAndSegmentUID>();
            try
            {
                TotalFrame frame;
                //select different layouts
                if (isByCurrentFrame == true)
                    frame = _frame;
               
                else
                    frame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);
                

                if (frame != null)
                {
                    var settings = _frame.VerticalFreeNoggingManager.Settings.Settings as DataClasses.DefaultConfig.VerticalFreeNogingInfo;
                    if (settings != null)
                    {
                        var frameLineAndBeamFetchSettings = settings.Settings;
                        // Clears the flag so built-in-place openings are not left out of the
                        // fetch.
                        frameLineAndBeamFetchSettings.OpeningSettings.DontTakeBuildInPlace = false;
                        viewLines = TotalFrameUtils.GetVerticalLinesAndBeams(frame, _frameHost.Document, null, frameLineAndBeamFetchSettings, true);
                    }
                }
            }
            catch
            {
                
            }

            // Any exception thrown while fetching is swallowed, so callers get an empty list
            // instead.
            return viewLines;
        }
    }
}
