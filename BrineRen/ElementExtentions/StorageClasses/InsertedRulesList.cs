using System.Collections.Generic;

namespace BrineRen.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A rule instance applied to a host and the unique ids of the details it inserted there.
    /// </summary>
    public class InsertedRulesList
    {
        public string RuleInsatnceGUID;
        public List<string> InsertedDetails = new List<string>();
    }
}
