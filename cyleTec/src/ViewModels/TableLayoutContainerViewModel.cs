/*
 * Hosts the table layout screen's shell: it sets the title, shows or hides the reservation side
 * panel according to settings and commands, and starts a take-away order. Several commands only
 * pass requests on to the shared AppViewModel, either by raising a named property change there or
 * by toggling its LoadTableDataAfterRender flag, so the real work happens wherever those
 * notifications are observed. Shared objects are resolved from the app container on every access.
 */
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec;
using cyleTec.Models;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using System.Text;

namespace cyleTec.ViewModels
{
    public class TableLayoutContainerViewModel : ViewModelBase
    {
        private bool _reservationVisible;
        private bool _addVisible;

        public DelegateCommand TakeAwayCommand { get; set; }
        public DelegateCommand ShowCommand { get; set; }
        public DelegateCommand HideCommand { get; set; }


        /// <summary>
        /// Resolved from the container on each read rather than stored.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
            }
        }
        #region Variables
        public bool AddVisible
        {
            get { return _addVisible; }
            set
            {
                if (_addVisible != value)
                {
                    _addVisible = value;
                    OnPropertyChanged("AddVisible");
                }
            }
        }
        public bool ReservationVisible
        {
            get { return _reservationVisible; }
            set
            {
                if (_reservationVisible != value)
                {
                    _reservationVisible = value;
                    OnPropertyChanged("ReservationVisible");
                }
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }
        #endregion

        public Intersoft.Fensalix.Input.DelegateCommand LoadTableDataAfterRenderCommand { get; set; }
        public Intersoft.Fensalix.Input.DelegateCommand FillTableWithOrderCommand { get; set; }
        public Intersoft.Fensalix.Input.DelegateCommand GenerateDummyOrderCommand { get; set; } 
        public TableLayoutContainerViewModel()
        {
            Title = Resources.GetString("TableLayout");

            TakeAwayCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteTakeAway);
            ShowCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteShow);
            HideCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteHide);
            LoadTableDataAfterRenderCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteLoadTableDataAfterRender);
            FillTableWithOrderCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteFillTableWithOrders);
            GenerateDummyOrderCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteGenerateDummyOrder);
        }

        /// <summary>
        /// Raises "GenerateDummyOrder" on AppViewModel; this command does nothing beyond that
        /// notification.
        /// </summary>
        public void ExecuteGenerateDummyOrder(object parameter)
        {
            AppViewModel.RaisePropertyChange("GenerateDummyOrder");
        }

        /// <summary>
        /// Passes the request on as a property change named "ExecuteFillTableWithOrders" on
        /// AppViewModel.
        /// </summary>
        public void ExecuteFillTableWithOrders(object parameter)
        {
            AppViewModel.RaisePropertyChange("ExecuteFillTableWithOrders");
        }

        public void ExecuteLoadTableDataAfterRender(object parameter)
        {
            // Flips the flag on each run, so two runs restore the original value.
            AppViewModel.LoadTableDataAfterRender = !AppViewModel.LoadTableDataAfterRender;
        }

        public void ExecuteTakeAway(object parameter)
        {
            // The cart is cleared before checkout so the take-away order starts empty; navigation
            // is then run through the view service's RunOnUIThread.
            OrderViewModel.ExecuteClearCart(true);

            this.GetService<Intersoft.Fensalix.IViewService>().RunOnUIThread(() =>
            {
                OrderViewModel.NavigateToCheckout();
            }, 0);
        }

        protected override void Dispose(bool isDisposing)
        {
            base.Dispose(isDisposing);
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Setting true first and then the settings value means the panel ends up matching
            // ShowLeftTabInTableLayout on every navigation, whatever ExecuteShow or ExecuteHide
            // left before.
            ReservationVisible = true;
            ReservationVisible = CommerceAppSettings.GeneralSettings.ShowLeftTabInTableLayout;
        }

        public void ExecuteShow(object parameter)
        {
            // Shows the panel until the next hide or navigation.
            ReservationVisible = true;
        }

        public void ExecuteHide(object parameter)
        {
            ReservationVisible = false;
        }
    }
}
