namespace BrineRen.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// The text-changed behavior of the tree list view. Only Preloader.Load creates one, to load its
    /// assembly early, so it carries no behaviour.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
