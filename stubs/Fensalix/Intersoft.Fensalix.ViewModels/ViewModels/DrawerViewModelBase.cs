// Stand-in for the Fensalix framework's DrawerViewModelBase (a drawer layout: left/right menus around a center view model): written from its callers.
namespace Intersoft.Fensalix.ViewModels
{
    public class DrawerViewModelBase : ViewModelBase, IDrawerViewModel
    {
        private IViewModel _leftViewModel;
        private IViewModel _centerViewModel;
        private IViewModel _rightViewModel;
        private bool _isOpen;
        private DrawerSide _openSide;

        public IViewModel LeftViewModel
        {
            get { return _leftViewModel; }
            set { _leftViewModel = value; OnPropertyChanged("LeftViewModel"); }
        }

        public IViewModel CenterViewModel
        {
            get { return _centerViewModel; }
            set { _centerViewModel = value; OnPropertyChanged("CenterViewModel"); }
        }

        public IViewModel RightViewModel
        {
            get { return _rightViewModel; }
            set { _rightViewModel = value; OnPropertyChanged("RightViewModel"); }
        }

        /// <summary>True while a side drawer is open.</summary>
        public bool IsOpen
        {
            get { return _isOpen; }
            private set { _isOpen = value; OnPropertyChanged("IsOpen"); }
        }

        public DrawerSide OpenSide
        {
            get { return _openSide; }
            private set { _openSide = value; OnPropertyChanged("OpenSide"); }
        }

        public virtual void Open(DrawerSide side)
        {
            OpenSide = side;
            IsOpen = true;
        }

        /// <summary>Closes the open drawer (the drawer view model itself stays).</summary>
        public override void Close()
        {
            IsOpen = false;
        }
    }
}
