namespace BrineRen.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// One tab shown for a node of the configuration tree.
    /// </summary>
    public interface ITreeViewTabProvider
    {
    }
}
