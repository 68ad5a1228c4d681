/*
 * Holds a fixed list of display items and the selected one for a combo box.
 */
using System.Collections.Generic;
using BrineRen.Common.Model;
using BrineRen.Wpf.Extensions.Base;

namespace BrineRen.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Model of a combo box: the items it offers and the one selected.
    /// </summary>
    public class ComboBoxViewModel<T> : BindableBase
    {
        private DisplayModel<T> _selectedItem;

        public ComboBoxViewModel(List<DisplayModel<T>> items, DisplayModel<T> selectedItem)
        {
            Items = items;
            // Assigned to the field, so construction raises no change notification.
            _selectedItem = selectedItem;
        }

        public List<DisplayModel<T>> Items { get; }

        public DisplayModel<T> SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Notifies on every set, even when the same item is set again.
                _selectedItem = value;
                OnPropertyChanged(nameof(SelectedItem));
            }
        }
    }
}
