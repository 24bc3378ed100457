// Stand-in for the Fensalix framework's observable list adapter: written from its callers.
using System.Collections;
using System.Collections.Specialized;
using Android.Views;
using Android.Widget;

namespace Intersoft.Fensalix.Android
{
    /// <summary>A list adapter over an observable collection: items are the collection's, and it follows its changes.</summary>
    public class ObservableListAdapter : Java.Lang.Object, IListAdapter
    {
        public static class ItemViewTypes
        {
            public const int Header = 0;
            public const int Item = 1;
        }

        IEnumerable itemsSource;

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                var old = itemsSource as INotifyCollectionChanged;
                if (old != null)
                    old.CollectionChanged -= OnCollectionChanged;
                itemsSource = value;
                var observable = itemsSource as INotifyCollectionChanged;
                if (observable != null)
                    observable.CollectionChanged += OnCollectionChanged;
                NotifyDataSetChanged();
            }
        }

        IList Items
        {
            get { return itemsSource as IList ?? (itemsSource == null ? new ArrayList() : new ArrayList(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<object>(itemsSource)))); }
        }

        public virtual int Count
        {
            get { return Items.Count; }
        }

        public virtual object this[int position]
        {
            get { return position >= 0 && position < Count ? Items[position] : null; }
        }

        public virtual Java.Lang.Object GetItem(int position)
        {
            return this[position] as Java.Lang.Object;
        }

        public virtual long GetItemId(int position)
        {
            return position;
        }

        public virtual int GetItemViewType(int position)
        {
            return ItemViewTypes.Item;
        }

        public virtual View GetView(int position, View convertView, ViewGroup parent)
        {
            return convertView;
        }

        public virtual void NotifyDataSetChanged()
        {
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyDataSetChanged();
        }
    }
}
