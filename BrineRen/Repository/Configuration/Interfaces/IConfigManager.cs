namespace BrineRen.Repository.Configuration.Interfaces
{
    /// <summary>
    /// Manages the configurations shown in a configuration window; gives the view model of the one
    /// selected.
    /// </summary>
    public interface IConfigManager<TVm>
    {
        TVm GetCurentConfigVM();
    }
}
