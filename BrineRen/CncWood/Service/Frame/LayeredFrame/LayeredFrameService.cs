/*
 * Two holder classes for framing data. WallAndFramesInitialData fixes a frame, its host
 * configuration and its layer list at construction. CncFrameWithPartsConfig pairs an ICncFrame
 * with parts sorted into those with a FrameAnalyzerConfiguration and those without.
 */
using BrineRen.CncWood.ExporterConfiguration;
using BrineRen.CompoundStructureExtensions.Classes;
using BrineRen.Revit.FramingExtensions4D.Classes.Selection;
using Autodesk.Revit.DB;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using System.Collections.Generic;

namespace BrineRen.CncWood.Service.Frame.LayeredFrame {
    public class WallAndFramesInitialData {
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        /// <summary>
        /// Stores the list reference as received, so later changes the caller makes to it show
        /// through Layers.
        /// </summary>
        public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers) {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            Layers = layers;
        }
    }

    #region Local Model
    public class CncFrameWithPartsConfig {
        public ICncFrame Frame { get; private set; }
        /// <summary>
        /// Starts empty, so callers can add entries without a null check; the public setter also
        /// allows replacing the whole dictionary.
        /// </summary>
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();
        /// <summary>
        /// A public field, not a property, so it can be reassigned directly.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();
        public CncFrameWithPartsConfig(ICncFrame frame) {
            Frame = frame;
        }
    }
    #endregion
}
