/*
 * Extends TopCrippleSettings with a start offset and a flag for placing top cripples by virtual
 * header, and can be built empty or from existing settings.
 */
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using BrineRen.Utilities;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double StartOffset{ get; set; }
        public bool TopCripplesPlacingByVirtualHeader{ get;set; }
        public JoinedCrippleSettings()
        {

        }
        /// <summary>
        /// Passes the new instance to CopyBaseClassValuesToDerivedClass on settings; StartOffset
        /// and the flag get no separate values here.
        /// </summary>
        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            settings.CopyBaseClassValuesToDerivedClass(this);
        }
    }
}
