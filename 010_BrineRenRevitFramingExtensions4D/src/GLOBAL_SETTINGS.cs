using BrineRen.CommonControls.UI;

namespace BrineRen.Revit.FramingExtensions4D
{
    /// <summary>
    /// User settings shared by the framing tools.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        public static UserProficiencyLevel UserProficiencySmartDimensions = UserProficiencyLevel.Beginner;

        /// <summary>
        /// Shows every node of the configuration trees, also those hidden for the current host type.
        /// </summary>
        public static bool OPEN_ALL_TREE = false;
    }
}
