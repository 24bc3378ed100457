// Stand-in for the Fensalix framework's list view-model base: written from its callers.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Intersoft.Fensalix.Input;

namespace Intersoft.Fensalix.ViewModels
{
    /// <summary>
    /// A list screen: SourceItems hold everything, Items what is shown (SourceItems unless filtered),
    /// SelectedItem/SelectedItems the selection; SelectCommand runs ExecuteSelect.
    /// </summary>
    public class ListViewModelBase<T> : ViewModelBase, IGroupedSource, IFilteredSource, IListViewModel
    {
        private ICollection<T> _sourceItems;
        private ICollection<T> _items;
        private IEnumerable _groupItems;
        private T _selectedItem;
        private IList<T> _selectedItems;

        public ListViewModelBase()
        {
            SelectCommand = new DelegateCommand(ExecuteSelect);
            RefreshCommand = new DelegateCommand(ExecuteRefresh);
        }

        public DelegateCommand SelectCommand { get; set; }

        /// <summary>The command run when an item is picked (the views bind "SelectedCommand"); by default ExecuteSelect, like SelectCommand.</summary>
        public DelegateCommand SelectedCommand
        {
            get { return _selectedCommand ?? SelectCommand; }
            set { _selectedCommand = value; }
        }

        private DelegateCommand _selectedCommand;
        private IEnumerable<T> _filterItems;
        private bool _isBatchUpdating;

        /// <summary>The items a search picked out of the list (the view shows them while searching).</summary>
        public IEnumerable<T> FilterItems
        {
            get { return _filterItems; }
            set
            {
                if (!ReferenceEquals(_filterItems, value))
                {
                    _filterItems = value;
                    OnPropertyChanged("FilterItems");
                }
            }
        }

        /// <summary>The selection as the list views see it (014's recycler fragments need their view model to be an IListViewModel).</summary>
        object IListViewModel.SelectedItem
        {
            get { return SelectedItem; }
            set { SelectedItem = value is T ? (T)value : default(T); }
        }

        IEnumerable IFilteredSource.FilterItems
        {
            get { return FilterItems; }
        }

        /// <summary>While true the view collects item changes and applies them at once when it turns false.</summary>
        public bool IsBatchUpdating
        {
            get { return _isBatchUpdating; }
            set
            {
                if (_isBatchUpdating != value)
                {
                    _isBatchUpdating = value;
                    OnPropertyChanged("IsBatchUpdating");
                }
            }
        }
        public DelegateCommand RefreshCommand { get; set; }

        public ICollection<T> SourceItems
        {
            get { return _sourceItems; }
            set
            {
                if (!ReferenceEquals(_sourceItems, value))
                {
                    var oldSource = _sourceItems as INotifyCollectionChanged;
                    if (oldSource != null)
                        oldSource.CollectionChanged -= OnSourceItemsCollectionChanged;
                    _sourceItems = value;
                    var newSource = value as INotifyCollectionChanged;
                    if (newSource != null)
                        newSource.CollectionChanged += OnSourceItemsCollectionChanged;
                    OnSourceItemsChanged(value);
                    OnPropertyChanged("SourceItems");
                }
            }
        }

        /// <summary>What the list shows (an ObservableCollection notifies the view of adds and removes).</summary>
        public ICollection<T> Items
        {
            get { return _items; }
            set
            {
                if (!ReferenceEquals(_items, value))
                {
                    var oldCollection = _items as INotifyCollectionChanged;
                    if (oldCollection != null)
                        oldCollection.CollectionChanged -= OnItemsCollectionChanged;
                    _items = value;
                    var newCollection = _items as INotifyCollectionChanged;
                    if (newCollection != null)
                        newCollection.CollectionChanged += OnItemsCollectionChanged;
                    OnItemsChanged(value);
                    OnPropertyChanged("Items");
                }
            }
        }

        /// <summary>The groups shown (GroupItem&lt;T&gt; each), or null for a flat list.</summary>
        public IEnumerable GroupItems
        {
            get { return _groupItems; }
            set
            {
                if (!ReferenceEquals(_groupItems, value))
                {
                    _groupItems = value;
                    OnPropertyChanged("GroupItems");
                }
            }
        }

        public virtual T SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (!EqualityComparer<T>.Default.Equals(_selectedItem, value))
                {
                    OnSelectedItemChanging(_selectedItem, value);
                    _selectedItem = value;
                    OnSelectedItemChanged(value);
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>Any list (035 hands in List and ObservableCollection); changes inside it are followed when it notifies them.</summary>
        public IList<T> SelectedItems
        {
            get
            {
                if (_selectedItems == null)
                {
                    _selectedItems = new ObservableCollection<T>();
                    ((INotifyCollectionChanged)_selectedItems).CollectionChanged += OnSelectedItemsChanged;
                }
                return _selectedItems;
            }
            set
            {
                if (ReferenceEquals(_selectedItems, value))
                    return;
                var oldCollection = _selectedItems as INotifyCollectionChanged;
                if (oldCollection != null)
                    oldCollection.CollectionChanged -= OnSelectedItemsChanged;
                _selectedItems = value ?? new ObservableCollection<T>();
                var newCollection = _selectedItems as INotifyCollectionChanged;
                if (newCollection != null)
                    newCollection.CollectionChanged += OnSelectedItemsChanged;
                OnSelectedItemsCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                OnPropertyChanged("SelectedItems");
            }
        }

        private void OnSelectedItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnSelectedItemsCollectionChanged(e);
        }

        protected virtual void OnSourceItemsChanged(ICollection<T> items)
        {
            Items = items;
        }

        /// <summary>An item added to or removed from the source: what is shown is taken from it again.</summary>
        private void OnSourceItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnSourceItemsChanged(_sourceItems);
        }

        protected virtual void OnItemsChanged(IEnumerable<T> items)
        {
        }

        private void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnCollectionChanged(e);
        }

        /// <summary>Called when the shown collection itself adds, removes or resets items.</summary>
        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
        }

        protected virtual void ExecuteRefresh(object parameter)
        {
        }

        protected virtual void OnSelectedItemChanging(T oldItem, T newItem)
        {
        }

        protected virtual void OnSelectedItemChanged(T newItem)
        {
        }

        protected virtual void OnSelectedItemsCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
        }

        protected virtual void ExecuteSelect(object parameter)
        {
        }

        /// <summary>Shows the source items whose text (or the named property's) contains the filter text.</summary>
        public virtual void Filter(string text, string propertyName)
        {
            if (SourceItems == null)
                return;
            if (string.IsNullOrEmpty(text))
            {
                Items = SourceItems;
                return;
            }
            var property = string.IsNullOrEmpty(propertyName) ? null : typeof(T).GetProperty(propertyName);
            Items = SourceItems.Where(i =>
            {
                var value = property != null ? property.GetValue(i) : i;
                return value != null && value.ToString().IndexOf(text, System.StringComparison.OrdinalIgnoreCase) >= 0;
            }).ToList();
        }

        public virtual void RefreshGroupItems()
        {
        }
    }
}
