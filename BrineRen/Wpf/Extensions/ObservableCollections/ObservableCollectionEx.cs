using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BrineRen.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// Observable collection that can also be started from the items of another collection.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public ObservableCollectionEx()
        {
        }

        public ObservableCollectionEx(IEnumerable<T> collection)
            : base(collection)
        {
        }
    }
}
