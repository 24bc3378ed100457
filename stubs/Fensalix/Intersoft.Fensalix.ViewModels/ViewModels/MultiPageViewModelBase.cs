// Stand-in for the Fensalix framework's MultiPageViewModelBase (a view model whose view shows one page per NavigationItem, as tabs): written from its callers.
namespace Intersoft.Fensalix.ViewModels
{
    public class MultiPageViewModelBase : ViewModelBase
    {
        private NavigationItem[] _items = new NavigationItem[0];
        private int _selectedIndex;

        public NavigationItem[] Items
        {
            get { return _items; }
            set
            {
                _items = value ?? new NavigationItem[0];
                OnPropertyChanged("Items");
            }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (_selectedIndex != value)
                {
                    _selectedIndex = value;
                    OnPropertyChanged("SelectedIndex");
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        public NavigationItem SelectedItem
        {
            get { return _selectedIndex >= 0 && _selectedIndex < _items.Length ? _items[_selectedIndex] : null; }
        }
    }
}
