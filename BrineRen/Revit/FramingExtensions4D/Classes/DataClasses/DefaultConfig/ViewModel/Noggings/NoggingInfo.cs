using BrineRen.Utilities;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Settings of a nogging block.
    /// </summary>
    public class NoggingInfo
    {
        /// <summary>
        /// Takes over the values of every NoggingInfo field from the given settings.
        /// </summary>
        public void CopyFields(NoggingInfo from)
        {
            from.CopyBaseClassValuesToDerivedClass(this);
        }
    }
}
