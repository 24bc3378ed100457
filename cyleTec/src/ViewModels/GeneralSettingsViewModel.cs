/*
 * Edits the customer display settings taken from the container, and shows the connection state of
 * the customer display and of the point-of-sale peripheral. The constructor calls BeginEdit on
 * Item. Cancel rolls back with CancelEdit. Save validates, calls EndEdit, and stores through
 * IUserSettingsService. Customer display status is set once in Navigated, then kept current by an
 * AppViewModel.PropertyChanged handler that Dispose removes. Navigated also reads the configured
 * POS device, shows its IP, and starts a socket connection whose result lands in PosStatus.
 */
using System;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using cyleTec.ModelServices;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Logging;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix.Input;
using cyleTec.Models.FormsModel;
using Intersoft.Fensalix.Services.Auth;
using Intersoft.Fensalix.Data.ComponentModel;
using System.Text;
using Intersoft.Fensalix.Media;
using cyleTec.Services;
using System.Threading.Tasks;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity;

namespace cyleTec.ViewModels
{
    public class GeneralSettingsViewModel : EditorViewModelBase<CustomerDisplaySettings>
    {
        public DelegateCommand DisableBillAcceptorCommand { get; set; }
        public DelegateCommand EnableBillAcceptorCommand { get; set; }

        string _customerDisplayStatus;
        string _posStatus;
        string _posIpAddress;

        public GeneralSettingsViewModel()
        {
            // Item is whatever instance the container returns for CustomerDisplaySettings.
            // BeginEdit here pairs with CancelEdit in ExecuteCancel and EndEdit in ExecuteSave, so
            // Cancel can restore the values held before editing began.
            Item = Container.Current.Resolve<CustomerDisplaySettings>();
            Item.BeginEdit();
            Title = Resources.GetString("Settings");
            
            // This handler reacts only to later changes; the initial status is filled in by
            // Navigated. It is detached again in Dispose.
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
            DisableBillAcceptorCommand = new DelegateCommand(ExecuteDisableBillAcceptor);
            EnableBillAcceptorCommand = new DelegateCommand(ExecuteEnableBillAcceptor);
        }

        public void ExecuteDisableBillAcceptor(object parameter)
        {
            // Only sets a flag on AppViewModel; per the toast text it affects the next
            // transaction, and ExecuteEnableBillAcceptor clears it.
            AppViewModel.DisableBillAcceptor = true;
            ToastPresenter.Show("Bill Acceptor is disabled for next transaction.");
        }

        public void ExecuteEnableBillAcceptor(object parameter)
        {
            AppViewModel.DisableBillAcceptor = false;
            ToastPresenter.Show("Revoke disable Bill Acceptor for next transaction.");
        }

        void AppViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every other property name is ignored, so only the customer display status follows
            // AppViewModel live; PosStatus does not.
            switch (e.PropertyName)
            {
                case "CustomerDisplayConnectedStatus":

                    if (AppViewModel.CustomerDisplayConnectedStatus)
                    {
                        this.CustomerDisplayStatus = "Connected";
                    }
                    else
                    {
                        this.CustomerDisplayStatus = "Not Connected";
                    }

                    break;
            }
        }

        public string PosIpAddress
        {
            get
            {
                return _posIpAddress;
            }
            set
            {
                if (_posIpAddress != value)
                {
                    _posIpAddress = value;
                    OnPropertyChanged("PosIpAddress");
                }
            }
        }

        public string CustomerDisplayStatus
        {
            get
            {
                return _customerDisplayStatus;
            }
            set
            {
                if (_customerDisplayStatus != value)
                {
                    _customerDisplayStatus = value;
                    OnPropertyChanged("CustomerDisplayStatus");
                }
            }
        }

        public string PosStatus
        {
            get
            {
                return _posStatus;
            }
            set
            {
                if (_posStatus != value)
                {
                    _posStatus = value;
                    OnPropertyChanged("PosStatus");
                }
            }
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(CustomerDisplaySettingsFormMetadata);
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        /// <summary>
        /// True only after Navigated has found a device. It has no backing field and raises no
        /// notification of its own, so Navigated raises "PosIpVisible" by hand once
        /// PointOfSaleDevice is set.
        /// </summary>
        public bool PosIpVisible
        {
            get
            {
                if (PointOfSaleDevice != null)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Assigned only in Navigated, and only when the settings hold a point-of-sale peripheral;
        /// otherwise it stays null and the POS fields stay hidden.
        /// </summary>
        PeripheralDevice PointOfSaleDevice { get; set; }

        /// <summary>
        /// Resolved on every read, separately from Item, which was resolved once in the
        /// constructor.
        /// </summary>
        public CustomerDisplaySettings CustomerDisplaySettings
        {
            get
            {
                return Container.Current.Resolve<CustomerDisplaySettings>();
            }
        }

        public ISocketService SocketService
        {
            get
            {
                return ServiceProvider.GetService<ISocketService>();
            }
        }
        /// <summary>
        /// Removes the handler added in the constructor before base disposal, so AppViewModel no
        /// longer calls into a disposed instance.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            base.Dispose(isDisposing);
        }

        public async Task ConnectToPosServer()
        {
            // Reset first, so PosStatus reads "Not Connected" when ConnectAsync returns false and
            // also when it throws.
            PosStatus = "Not Connected";
            try
            {
                if (await SocketService.ConnectAsync(PointOfSaleDevice) == true)
                {
                    PosStatus = "Connected";
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void ExecuteCancel(object parameter)
        {
            // Rolls Item back to its values at BeginEdit before the base cancel handling runs.
            Item.CancelEdit();
            base.ExecuteCancel(parameter);
        }

        protected override async void ExecuteSave(object parameter)
        {
            // On validation errors, the first error message is toasted and the page stays open
            // with edits still pending.
            Validate();
            if (HasErrors)
            {
                ToastPresenter.Show(ErrorMessage);
                return;
            }
            // EndEdit commits before the save, so if Save throws, the edits are already committed
            // on Item while the page stays open showing the exception message.
            Item.EndEdit();
            try
            {
                await GetService<IUserSettingsService>().Save(Item);
            }
            catch (Exception ex)
            {
                ToastPresenter.Show(ex.Message);
                return;
            }
            // Reached only when the save completed without throwing.
            NavigationService.Close();
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Refreshes the image and video count labels on each visit, because the ads lists can
            // change them between visits.
            Item.InvalidateImageCountLabel();
            Item.InvalidateVideoCountLabel();

            if (CustomerDisplaySettings != null && CustomerDisplaySettings.PointOfSalePeripheral != null)
            {
                PointOfSaleDevice = CustomerDisplaySettings.PointOfSalePeripheral.GetDevice();
            }


            if (PointOfSaleDevice != null)
            {
                PosIpAddress = PointOfSaleDevice.IpAddress;
                OnPropertyChanged("PosIpVisible");
                // Not awaited. Navigated carries on and sets the customer display status at once,
                // while PosStatus changes from "Not Connected" to "Connected" later, if the
                // connection succeeds.
                ConnectToPosServer();
            }

            // Sets the starting value, because the PropertyChanged handler only fires on later
            // changes.
            if (AppViewModel.CustomerDisplayConnectedStatus)
            {
                this.CustomerDisplayStatus = "Connected";
            }
            else
            {
                this.CustomerDisplayStatus = "Not Connected";
            }
        }
    }
}
