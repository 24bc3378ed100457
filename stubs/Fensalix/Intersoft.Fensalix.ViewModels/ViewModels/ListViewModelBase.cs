// Stand-in for the Fensalix framework's list view-model base: written from its callers.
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
    public class ListViewModelBase<T> : ViewModelBase
    {
        private ICollection<T> _sourceItems;
        private IEnumerable<T> _items;
        private T _selectedItem;
        private ObservableCollection<T> _selectedItems;

        public ListViewModelBase()
        {
            SelectCommand = new DelegateCommand(ExecuteSelect);
            RefreshCommand = new DelegateCommand(ExecuteRefresh);
        }

        public DelegateCommand SelectCommand { get; set; }
        public DelegateCommand RefreshCommand { get; set; }

        public ICollection<T> SourceItems
        {
            get { return _sourceItems; }
            set
            {
                if (!ReferenceEquals(_sourceItems, value))
                {
                    _sourceItems = value;
                    OnSourceItemsChanged(value);
                    OnPropertyChanged("SourceItems");
                }
            }
        }

        public IEnumerable<T> Items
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

        public ObservableCollection<T> SelectedItems
        {
            get
            {
                if (_selectedItems == null)
                {
                    _selectedItems = new ObservableCollection<T>();
                    _selectedItems.CollectionChanged += (s, e) => OnSelectedItemsCollectionChanged(e);
                }
                return _selectedItems;
            }
        }

        protected virtual void OnSourceItemsChanged(ICollection<T> items)
        {
            Items = items;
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
