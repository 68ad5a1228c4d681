namespace BrineRen.Repository.Configuration
{
    /// <summary>
    /// A configuration that writes itself to an XML file and reads a configuration of its type back.
    /// </summary>
    public interface IXmlConfigurationWithPersistance<T>
    {
        T LoadFromXml(string fileName);

        void SaveToXml(string fileName);
    }
}
