/*
 * Wraps one item of type T with two selection flags, load and web load, that are kept mutually
 * exclusive. Setting either flag to true clears the other, while setting one to false leaves the
 * other unchanged. Both setters raise notifications for both flags, because either setter can
 * change both values.
 */
using System.ComponentModel;

namespace BrineRen.CommonControls.LoadFamilies
{
  public class SelectItemModel<T> : INotifyPropertyChanged
  {
    public bool IsSelectedLoad
    {
      get { return _isSelectedLoad; }
      set
      {
        if (value)
        {
          _isSelectedLoad = value;
          _isSelectedWebLoad = false;
        }
        else
        {
          _isSelectedLoad = value;
        }
        OnPropertyChanged("IsSelectedLoad");
        OnPropertyChanged("IsSelectedWebLoad");
      }
    }
    public bool IsSelectedWebLoad
    {
      get { return _isSelectedWebLoad; }
      set
      {
        if (value)
        {
          _isSelectedLoad = false;
          _isSelectedWebLoad = value;
        }
        else
        {
          _isSelectedWebLoad = value;
        }
        OnPropertyChanged("IsSelectedLoad");
        OnPropertyChanged("IsSelectedWebLoad");
      }
    }
    public T Item
    {
      get { return _item; }
      // Unlike the two flags, assigning Item raises no change notification.
      set { _item = value; }
    }

    T _item;
    bool _isSelectedLoad;
    bool _isSelectedWebLoad;

    public SelectItemModel()
    {

    }

    public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
    {
      // The flags are assigned in this order, so passing true for both leaves only web load
      // selected.
      IsSelectedLoad = isSelectedLoad;
      IsSelectedWebLoad = isSelectedWebLoad;
      Item = item;
    }

    public event PropertyChangedEventHandler PropertyChanged;
    public void OnPropertyChanged(string name)
    {
      var ev = PropertyChanged;
      if (ev != null)
        ev(this, new PropertyChangedEventArgs(name));
    }
  }
}
