namespace BrineRen.Revit.Extentions.Common.Serializations.RuleParameters
{
    /// <summary> A parameter that a mark or insert rule reads. </summary>
    public class RuleParameter
    {
    }
}
