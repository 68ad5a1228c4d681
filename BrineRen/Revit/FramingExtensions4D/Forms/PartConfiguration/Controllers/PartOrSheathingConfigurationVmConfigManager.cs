/*
 * Two config managers link the generic tree-configuration window to
 * PartOrSheathingConfigurationTreeWindowVM view models. The first passes base a factory that wraps
 * each configuration in a new view model. The second reuses that setup, but after each refresh it
 * disables the window's delete and rename menu items when they exist.
 */
using BrineRen.CommonControls.UI.TreeConfiguration;
using BrineRen.CommonControls.UI.TreeConfiguration.Configuration;
using BrineRen.Repository.Configuration;
using BrineRen.Repository.Repositories.Implementations;
using Autodesk.Revit.DB;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers
{
    public class PartOrSheathingConfigurationVmConfigManager<T> : GenericConfigManager<T,
        PartOrSheathingConfigurationTreeWindowVM<T>>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// Base receives this lambda as the factory that builds a view model for each configuration
        /// x.
        /// </summary>
        public PartOrSheathingConfigurationVmConfigManager(TreeConfigMainWindow form, Document doc,
            GenericRepository<T> repository, string activateConfiguration = "") : base(repository,
            x => new PartOrSheathingConfigurationTreeWindowVM<T>(x), form, doc, activateConfiguration)
        {
        }
    }

    public class SinglePartOrSheathingConfigurationVmConfigManager<T> :
        PartOrSheathingConfigurationVmConfigManager<T> where T : class, IXmlConfiguration,
        IXmlConfigurationWithPersistance<T>, new()
    {
        public SinglePartOrSheathingConfigurationVmConfigManager(TreeConfigMainWindow form, Document doc,
            GenericRepository<T> repository, string activateConfiguration = "") : base(form, doc, repository,
            activateConfiguration)
        {
        }

        protected override void RefreshControls()
        {
            // Base runs first, so the disabling below overrides whatever state base gave these
            // menu items.
            base.RefreshControls();

            // The null-conditional check skips the change when the form or the menu item is
            // missing.
            if (_form?.TreeConfigDeleteMenuItem != null)
                _form.TreeConfigDeleteMenuItem.IsEnabled = false;
            if (_form?.TreeConfigRenameMenuItem != null)
                _form.TreeConfigRenameMenuItem.IsEnabled = false;
        }
    }
}
