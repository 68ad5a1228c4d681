using System.Windows.Forms;
using BrineRen.CommonControls.Services;

namespace BrineRen.CommonControls.UI.RepositoriesUI.RepositoryPath.View
{
    /// <summary>
    /// Builds the dialog where the user chooses the folder of the configuration files.
    /// </summary>
    public class ConfigurePathsShower
    {
        private string _title;
        private string _mainOuterGroupBoxHeader;
        private string _repositoryDirectory;
        private string _initialPersonalPath;

        public ConfigurePathsShower SetTitle(string title)
        {
            _title = title;
            return this;
        }

        public ConfigurePathsShower SetMainOuterGroupBoxHeader(string header)
        {
            _mainOuterGroupBoxHeader = header;
            return this;
        }

        /// <summary> The directory where the chosen locations are stored. </summary>
        public ConfigurePathsShower SetRepositoryDirectory(string repositoryDirectory)
        {
            _repositoryDirectory = repositoryDirectory;
            return this;
        }

        public ConfigurePathsShower SetInitialPersonalPath(string initialPersonalPath)
        {
            _initialPersonalPath = initialPersonalPath;
            return this;
        }

        public ConfigurePathsController CreateConfigurePathsController()
        {
            return ConfigurePathsController.Create()
                .SetDirectoryPath(_repositoryDirectory)
                .SetInitialPersonalPath(_initialPersonalPath);
        }

        /// <summary>
        /// Lets the user pick the folder, starting from the active one; true when a folder was
        /// chosen and stored as the active location.
        /// </summary>
        public bool ShowDialog()
        {
            var provider = CreateConfigurePathsController();
            var settings = provider.Load();
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.Description = _title + "\n" + _mainOuterGroupBoxHeader;
                dialog.SelectedPath = provider.GetActiveLocation() ?? _initialPersonalPath ?? "";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                settings.SetActive(dialog.SelectedPath);
                provider.Save(settings);
                return true;
            }
        }
    }
}
