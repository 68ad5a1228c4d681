using BrineRen.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class ConfigurationNaming : ObservableObject
    {

        private bool? _oldConfigExist;

        /// <summary>
        /// False by default, so an existing configuration is kept unless chosen.
        /// </summary>
        private bool _overwriteExisting;

        private string _newName;

        /// <summary>
        /// NewName stays null until the user enters one.
        /// </summary>
        public ConfigurationNaming(string oldName) : this(oldName, null)
        {
        }

        public ConfigurationNaming(string oldName, string newName)
        {
            // OldName is only set here and stays fixed afterwards.
            OldName = oldName;
            NewName = newName;
        }

        /// <summary>
        /// Old name of the configuration.
        /// </summary>
        public string OldName { get; private set; }

        /// <summary>
        /// New name of the configuration.
        /// </summary>
        public string NewName 
        { 
            get => _newName;
            set 
            {
                // Raises a change notice on every assignment, even an unchanged value.
                _newName = value;
                OnPropertyChanged(nameof(NewName));
            }
                
        }

        /// <summary>
        /// If configuration with the new name which user has provided exist selection of this option will delete it and replaces.
        /// </summary>
        public bool OverwriteExisting 
        { 
            get => _overwriteExisting;
            set 
            {
                _overwriteExisting = value;
                OnPropertyChanged(nameof(OverwriteExisting));
            }
        }
    }
}
