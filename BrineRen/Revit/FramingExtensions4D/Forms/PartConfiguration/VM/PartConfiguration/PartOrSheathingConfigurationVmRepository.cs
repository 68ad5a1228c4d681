using System.IO;
using BrineRen.Repository.Configuration;
using BrineRen.Repository.Repositories.Implementations;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration
{
    /// <summary>
    /// The repository of the sheathing or of the part configurations, in its folder among the
    /// framing configurations.
    /// </summary>
    public static class PartOrSheathingConfigurationVmRepository<T>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        public static GenericRepository<T> GetRepository()
        {
            string folderName = typeof(T) == typeof(SheathingConfigurationVM) ? "Sheathing Configurations" : "Part Configurations";
            return new GenericRepository<T>(Path.Combine(ConfigurationRepositoryPathUtils.GetPathToFramingConfigurations(), folderName));
        }
    }
}
