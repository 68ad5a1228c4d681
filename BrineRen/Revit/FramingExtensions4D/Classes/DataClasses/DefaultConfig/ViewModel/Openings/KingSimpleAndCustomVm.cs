using BrineRen.Revit.FramingExtensions4D.Classes.Mark;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// Model of the king studs of openings.
    /// </summary>
    public class KingSimpleAndCustomVm
    {
        /// <summary>
        /// The owner of elements that do not exist yet: no existing element belongs to it.
        /// </summary>
        public static IElementBelongsToObject GetNonExistingElementBelongs()
        {
            return new RuleParameterProviderBase(null);
        }
    }
}
