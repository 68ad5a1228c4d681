using System.Collections.Generic;
using System.Linq;

namespace BrineRen.CommonControls.Services
{
    /// <summary> The stored locations of the configuration files. </summary>
    public class LocationSettings
    {
        public List<LocationConfig> Configs { get; set; } = new List<LocationConfig>();

        /// <summary> Makes the given folder the only active location, adding it when it is new. </summary>
        public void SetActive(string path)
        {
            Configs.ForEach(c => c.IsActive = false);
            var config = Configs.FirstOrDefault(c => c.Path == path);
            if (config == null)
            {
                config = new LocationConfig { Path = path };
                Configs.Add(config);
            }
            config.IsActive = true;
        }
    }
}
