/*
 * Pairs a file name with a list of LayeredHostM frames.
 */
using System.Collections.Generic;

namespace BrineRen.CncWood.Service.CncDataFormat {
    public class CdtJob {
        public string FileName { get; set; }

        /// <summary>
        /// Starts as an empty list, but the public setter can replace it with null.
        /// </summary>
        public List<LayeredHostM> AnalyzedFrames { get; set; }
            = new List<LayeredHostM>();
    }
}
