/*
 * Groups a parsed host, a layer and a parsed sheathing item into one mutable argument object, so a
 * sheathing panel can be passed along as a part.
 */
using BrineRen.CncWood.Service.Frame.LayeredFrame.Parsed;
using BrineRen.GeometryAnalyzer.GeometryParsers.PartParsers;

namespace BrineRen.CncWood.Service.CncDataFormat.Implementations.Btlx {
    /// <summary>
    /// 面材を部材として扱う際の引数
    /// </summary>
    public class SheatingAsPartProviderArgs {
        /// <summary>ホスト</summary>
        public IParsedHost Frame { get; set; }
        /// <summary>レイヤー</summary>
        public IParsedLayer Layer { get; set; }

        /// <summary>面材</summary>
        public IParsedSheat Sheat { get; set; }

        #region コンストラクタ
        /// <summary>
        /// Stores the three values exactly as given, without validation, so null stays null; the
        /// public setters can still replace each one afterwards.
        /// </summary>
        public SheatingAsPartProviderArgs(
            IParsedHost frame, 
            IParsedLayer layer, 
            IParsedSheat sheat) {
            Frame = frame;
            Layer = layer;
            Sheat = sheat;
        }
        #endregion
    }
}
