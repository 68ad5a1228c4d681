namespace BrineRen.ElementExtentions.StorageClasses
{
    /// <summary>
    /// What is kept on an inserted smart detail: the rule instance that inserted it.
    /// </summary>
    public class IEInfo
    {
        public string RuleInsatnceGUID;
    }
}
