using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace BrineRen.CommonControls.Services
{
    /// <summary>
    /// Reads and writes the locations of the configuration files, kept as XML in a repository
    /// directory.
    /// </summary>
    public class ConfigurePathsController
    {
        private const string SettingsFileName = "ConfigurationFilesLocationUserSettings.xml";

        private string _directoryPath;
        private string _initialPersonalPath;

        public static ConfigurePathsController Create()
        {
            return new ConfigurePathsController();
        }

        public ConfigurePathsController SetDirectoryPath(string directoryPath)
        {
            _directoryPath = directoryPath;
            return this;
        }

        /// <summary> The folder that becomes the active location when none is stored yet. </summary>
        public ConfigurePathsController SetInitialPersonalPath(string initialPersonalPath)
        {
            _initialPersonalPath = initialPersonalPath;
            return this;
        }

        /// <summary>
        /// The stored locations. When none is stored and an initial personal folder is set, that
        /// folder is stored as the active location.
        /// </summary>
        public LocationSettings Load()
        {
            var settings = new LocationSettings();
            string file = GetSettingsFile();
            if (File.Exists(file))
            {
                using (var stream = File.OpenRead(file))
                {
                    settings = (LocationSettings)new XmlSerializer(typeof(LocationSettings)).Deserialize(stream);
                }
            }

            if (settings.Configs.Count == 0 && !string.IsNullOrWhiteSpace(_initialPersonalPath))
            {
                settings.SetActive(_initialPersonalPath);
                Save(settings);
            }

            return settings;
        }

        public void Save(LocationSettings settings)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(GetSettingsFile())));
            using (var stream = File.Create(GetSettingsFile()))
            {
                new XmlSerializer(typeof(LocationSettings)).Serialize(stream, settings);
            }
        }

        /// <summary> The folder of the active location, or null when none is active. </summary>
        public string GetActiveLocation()
        {
            return Load().Configs.FirstOrDefault(c => c.IsActive)?.Path;
        }

        private string GetSettingsFile()
        {
            return Path.Combine(_directoryPath ?? "", SettingsFileName);
        }
    }
}
