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

        public ObservableListAdapter()
        {
        }

        /// <summary>An adapter that shows the options' items (030's searchable list adapter).</summary>
        public ObservableListAdapter(global::Android.Content.Context context, AdapterOptions adapterOptions)
        {
            Context = context;
            Options = adapterOptions;
            if (adapterOptions != null && adapterOptions.DefaultItems != null)
                ItemsSource = adapterOptions.DefaultItems;
        }

        public ObservableListAdapter(global::Android.Support.V4.App.Fragment fragment, AdapterOptions adapterOptions)
            : this(fragment != null ? fragment.Activity : null, adapterOptions)
        {
        }

        public global::Android.Content.Context Context { get; private set; }

        public AdapterOptions Options { get; private set; }

        public ItemBindingDescription BindingDescription
        {
            get { return Options != null ? Options.ItemBindingDescription : null; }
        }

        public void SetItems(IEnumerable items)
        {
            ItemsSource = items;
        }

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
            // A .NET item goes to Android wrapped, as the framework hands items out.
            var item = this[position];
            return item as Java.Lang.Object ?? (item != null ? new ObjectWrapper(item) : null);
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
