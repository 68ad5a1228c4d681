namespace BrineRen.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel
{
    /// <summary>
    /// An item of a custom joint, as the joint editor shows it.
    /// </summary>
    public class ItemInJoinVm
    {
    }
}
