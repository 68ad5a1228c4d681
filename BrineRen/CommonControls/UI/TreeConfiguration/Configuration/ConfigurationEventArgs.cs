using System;

namespace BrineRen.CommonControls.UI.TreeConfiguration.Configuration
{
    /// <summary>
    /// A configuration that was selected, duplicated, renamed or deleted.
    /// </summary>
    public class ConfigurationEventArgs : EventArgs
    {
        public ConfigurationEventArgs(string configurationId, string configurationName, object configVm)
        {
            ConfigurationId = configurationId;
            ConfigurationName = configurationName;
            ConfigVm = configVm;
        }

        public string ConfigurationId { get; }

        public string ConfigurationName { get; }

        /// <summary>
        /// The configuration itself.
        /// </summary>
        public object ConfigVm { get; }
    }
}
