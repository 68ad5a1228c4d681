using System.Collections.Generic;
using BrineRen.Repository.Configuration.Interfaces;

namespace BrineRen.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Makes the window of a configuration tree, at most one open per window GUID: while a
    /// registered window with the same GUID is open, WasAlreadyOpened is set and Form is null.
    /// </summary>
    public class TMainWindow2Shower<TVm>
    {
        private static readonly HashSet<string> OpenWindowGuids = new HashSet<string>();

        /// <summary>
        /// registerWindow: whether this window keeps others with its GUID from opening while it is
        /// open.
        /// </summary>
        public TMainWindow2Shower(string windowGuid, bool registerWindow)
        {
            if (OpenWindowGuids.Contains(windowGuid))
            {
                WasAlreadyOpened = true;
                return;
            }

            Form = new TreeConfigMainWindow();
            if (registerWindow)
            {
                OpenWindowGuids.Add(windowGuid);
                Form.Closed += (sender, args) => OpenWindowGuids.Remove(windowGuid);
            }
        }

        public bool WasAlreadyOpened { get; }

        public TreeConfigMainWindow Form { get; }

        public IConfigManager<TVm> ConfigManager { get; set; }
    }
}
