namespace Ac.Products
{
    /// <summary>
    /// A package installed on this computer.
    /// </summary>
    public class InstalledPackageBase : Package
    {
    }
}
