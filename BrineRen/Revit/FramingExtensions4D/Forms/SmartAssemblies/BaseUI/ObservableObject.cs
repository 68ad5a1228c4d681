using System.ComponentModel;

namespace BrineRen.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI
{
    /// <summary>
    /// Base of the models that tell bound views about changed properties.
    /// </summary>
    public abstract class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
