/*
 * A generic combo box view model that holds the offered items and the current value, and raises
 * PropertyChanged through SetProperty only when a value actually changes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BrineRen.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// Model of a combo box: the items it offers and the value chosen.
    /// </summary>
    public class ComboBoxVm<T> : INotifyPropertyChanged
    {
        private ObservableCollection<BrineRen.Common.Model.DisplayModel<T>> _availableItems;
        private T _currentItem;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<BrineRen.Common.Model.DisplayModel<T>> AvailableItems
        {
            get { return _availableItems; }
            set { SetProperty(ref _availableItems, value); }
        }

        /// <summary>
        /// Virtual, so a subclass can react to a new choice; CallerMemberName makes the
        /// notification carry the name CurrentItem.
        /// </summary>
        public virtual T CurrentItem
        {
            get { return _currentItem; }
            set { SetProperty(ref _currentItem, value); }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary> Stores the value and notifies, unless the value is unchanged. </summary>
        protected bool SetProperty<TValue>(ref TValue storage, TValue value, [CallerMemberName] string propertyName = null)
        {
            // Uses default equality: setting CurrentItem to 3 and then to 3 again notifies once,
            // and the second call returns false.
            if (EqualityComparer<TValue>.Default.Equals(storage, value))
            {
                return false;
            }
            storage = value;
            // The field is written before notifying, so handlers read the new value.
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
