/*
 * Links a configuration window to a repository. The window's combo box holds the working list, and
 * its selected item is the current configuration. Each selection change builds a new view model
 * from the factory and binds it to the window. Duplicate, rename and delete change the repository
 * first, then update the combo box and raise the matching event. The save button stores only the
 * selected configuration, while OK stores every configuration in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.Repository.Configuration;
using BrineRen.Repository.Configuration.Interfaces;
using BrineRen.Repository.Repositories.Implementations;

namespace BrineRen.CommonControls.UI.TreeConfiguration.Configuration
{
    /// <summary>
    /// Runs a configuration window: fills its combo box with the configurations of the repository,
    /// shows the selected one through a view model made by the factory, and saves, duplicates,
    /// renames and deletes configurations from the window's buttons and menu.
    /// </summary>
    public class GenericConfigManager<T, TVm> : IConfigManager<TVm>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        where TVm : TreeWindowVM
    {
        /// <summary>
        /// Protected, so subclasses that override RefreshControls can reach the window's controls.
        /// </summary>
        protected TreeConfigMainWindow _form;
        private readonly GenericRepository<T> _repository;
        private readonly Func<T, TVm> _factory;
        /// <summary>
        /// Replaced on each selection change, never updated in place.
        /// </summary>
        private TVm _currentConfigVm;

        /// <summary>
        /// An empty repository gets a default configuration. The configuration whose GUID or name
        /// is activateConfiguration is selected, else the first.
        /// </summary>
        public GenericConfigManager(GenericRepository<T> repository, Func<T, TVm> factory, TreeConfigMainWindow form, Document doc, string activateConfiguration)
        {
            _repository = repository;
            _factory = factory;
            _form = form;

            List<T> configurations = repository.GetAll();
            if (configurations.Count == 0)
            {
                // Saved at once, so the default exists in the repository before the window shows
                // it.
                var configuration = new T { ConfigurationName = Ac.Mui.Localization.GetString("globalCaptionDefault", "Default") };
                repository.Save(configuration);
                configurations.Add(configuration);
            }

            configurations.ForEach(x => cbConfigs.Items.Add(x));
            // Matches by GUID or by name; when nothing matches, the first item is taken, which
            // exists because an empty list got a default above.
            cbConfigs.SelectedItem = configurations.Find(x => x.GUID == activateConfiguration || x.ConfigurationName == activateConfiguration) ?? configurations[0];
            // Built directly because the SelectionChanged handler is attached only afterwards;
            // this first view model is not bound to the window here, and no ConfigurationChanged
            // is raised.
            _currentConfigVm = factory(CurrentConfiguration);

            cbConfigs.SelectionChanged += (sender, args) => OnConfigurationSelected();
            _form.TreeConfigDuplicateMenuItem.Click += (sender, args) => DuplicateConfiguration();
            _form.TreeConfigRenameMenuItem.Click += (sender, args) => RenameConfiguration();
            _form.TreeConfigDeleteMenuItem.Click += (sender, args) => DeleteConfiguration();
            _form.btSaveA.Click += (sender, args) => repository.Save(CurrentConfiguration);
            // Saves every configuration in the combo box, including those that were never
            // selected.
            _form.buttonOk.Click += (sender, args) => cbConfigs.Items.OfType<T>().ToList().ForEach(repository.Save);
            RefreshControls();
        }

        public event EventHandler<ConfigurationEventArgs> ConfigurationChanged;
        public event EventHandler<ConfigurationEventArgs> ConfigurationDuplicated;
        public event EventHandler<ConfigurationEventArgs> ConfigurationRenamed;
        public event EventHandler<ConfigurationEventArgs> ConfigurationDeleted;

        /// <summary>
        /// The window's combo box; its items are the configurations.
        /// </summary>
        public ComboBox cbConfigs => _form.cbConfigs;

        /// <summary>
        /// Null when the combo box has no selection.
        /// </summary>
        private T CurrentConfiguration => (T)cbConfigs.SelectedItem;

        public TVm GetCurentConfigVM()
        {
            return _currentConfigVm;
        }

        /// <summary>
        /// Sets which menu entries can be used; the last configuration cannot be deleted.
        /// </summary>
        protected virtual void RefreshControls()
        {
            // With one configuration left (Items.Count 1), deleting is disabled.
            if (_form?.TreeConfigDeleteMenuItem != null)
                _form.TreeConfigDeleteMenuItem.IsEnabled = cbConfigs.Items.Count > 1;
        }

        private void OnConfigurationSelected()
        {
            T configuration = CurrentConfiguration;
            // Removing the selected item raises SelectionChanged with nothing selected; skipping
            // it avoids calling the factory with null before a new item is selected.
            if (configuration == null)
            {
                return;
            }

            _currentConfigVm = _factory(configuration);
            _form.BindCurrentConfig(_currentConfigVm);
            ConfigurationChanged?.Invoke(this, new ConfigurationEventArgs(configuration.GUID, configuration.ConfigurationName, configuration));
            RefreshControls();
        }

        private void DuplicateConfiguration()
        {
            T configuration = CurrentConfiguration;
            // Stops on a null name; for a configuration named Walls, the proposed name is "Walls -
            // Copy" with the default caption.
            string name = _form.AskForName(configuration.ConfigurationName + " - " + Ac.Mui.Localization.GetString("globalCaptionCopy", "Copy"));
            if (name == null)
            {
                return;
            }

            // The current edits are stored before Duplicate is called with the GUID.
            _repository.Save(configuration);
            T copy = _repository.Duplicate(configuration.GUID, name);
            cbConfigs.Items.Add(copy);
            ConfigurationDuplicated?.Invoke(this, new ConfigurationEventArgs(copy.GUID, copy.ConfigurationName, copy));
            // Selecting the copy raises SelectionChanged, so its view model is built and
            // ConfigurationChanged follows ConfigurationDuplicated.
            cbConfigs.SelectedItem = copy;
        }

        private void RenameConfiguration()
        {
            T configuration = CurrentConfiguration;
            string name = _form.AskForName(configuration.ConfigurationName);
            if (name == null)
            {
                return;
            }

            _repository.Rename(configuration.GUID, name);
            // The object held in the combo box gets the name too, and Refresh redraws the items so
            // the shown text matches.
            configuration.ConfigurationName = name;
            cbConfigs.Items.Refresh();
            ConfigurationRenamed?.Invoke(this, new ConfigurationEventArgs(configuration.GUID, name, configuration));
        }

        private void DeleteConfiguration()
        {
            T configuration = CurrentConfiguration;
            if (MessageBox.Show(_form, configuration.ConfigurationName, Ac.Mui.Localization.GetString("globalCaptionDelete", "Delete"), MessageBoxButton.YesNo) != MessageBoxResult.Yes)
            {
                return;
            }

            // The repository changes first, so a delete that throws leaves the combo box
            // unchanged.
            _repository.Delete(configuration.GUID);
            cbConfigs.Items.Remove(configuration);
            ConfigurationDeleted?.Invoke(this, new ConfigurationEventArgs(configuration.GUID, configuration.ConfigurationName, configuration));
            // Selects the first remaining item, which always exists because delete is disabled at
            // one item; the selection handler then rebuilds the view model and refreshes the menu.
            cbConfigs.SelectedIndex = 0;
        }
    }
}
