/*
 * Holds a list of SelectItemModel rows with caption strings for the select, web-select and display
 * columns. Only assigning a new Items list raises a change notification. Adding rows to the list
 * and editing captions after binding are not announced.
 */
using BrineRen.Wpf.Extensions.Base;
using System.Collections.Generic;
using System.ComponentModel;

namespace BrineRen.CommonControls.LoadFamilies
{
  public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
  {
    public List<SelectItemModel<T>> Items 
    {
      get { return _items; }
      set
      {
        _items = value;
        OnPropertyChanged("Items");
      }
    }
    public string SelectColumnCaption { get; set; }
    public string SelectWebColumnCaption { get; set; }
    public string DisplayColumnCaption { get; set; }
    List<SelectItemModel<T>> _items = new List<SelectItemModel<T>>();
    public event PropertyChangedEventHandler PropertyChanged;
  }
}
