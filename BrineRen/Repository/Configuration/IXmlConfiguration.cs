namespace BrineRen.Repository.Configuration
{
    /// <summary>
    /// A named configuration, kept by its GUID.
    /// </summary>
    public interface IXmlConfiguration
    {
        string GUID { get; set; }

        string ConfigurationName { get; set; }
    }
}
