// Stand-in for the Fensalix framework's IDataChangeTracker (a list view model that reports in-place item changes): written from its callers (014's RecyclerViewAdapter subscribes; EditableListViewModelBase<T> implements it).
using System;

namespace Intersoft.Fensalix
{
    public interface IDataChangeTracker
    {
        event EventHandler<DataChangedEventArgs> DataChanged;
    }

    /// <summary>The item whose data changed.</summary>
    public class DataChangedEventArgs : EventArgs
    {
        public DataChangedEventArgs(object item)
        {
            Item = item;
        }

        public object Item { get; private set; }
    }
}
