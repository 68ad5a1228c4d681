using System.ComponentModel;

namespace BrineRen.Wpf.Extensions.Base
{
  /// <summary>
  /// Base of the view models: raises PropertyChanged for the name a setter hands in.
  /// </summary>
  public abstract class BindableBase : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
