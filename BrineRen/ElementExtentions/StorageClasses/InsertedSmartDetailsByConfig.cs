using System.Collections.Generic;

namespace BrineRen.ElementExtentions.StorageClasses
{
    /// <summary>
    /// The smart details that one configuration inserted in a host, by the rule instance that
    /// inserted them.
    /// </summary>
    public class InsertedSmartDetailsByConfig
    {
        public List<InsertedRulesList> InsertedElementsToHost = new List<InsertedRulesList>();

        /// <summary> The rule instance that inserted the detail of that unique id, or null. </summary>
        public InsertedRulesList GetRuleByInsertedDetail(string detailUniqueId)
        {
            return InsertedElementsToHost.Find(rule => rule.InsertedDetails.Contains(detailUniqueId));
        }
    }
}
