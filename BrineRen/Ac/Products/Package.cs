namespace Ac.Products
{
    /// <summary>
    /// A product package: its name and version.
    /// </summary>
    public class Package
    {
        public string Name { get; set; }

        public string Version { get; set; }
    }
}
