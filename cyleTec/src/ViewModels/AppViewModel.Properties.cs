// AppViewModel's shared state, device services, printer helpers and listener callbacks.
// IPeripheralListener and IBluetoothListener (declared on the class): the app view model keeps the last
// Bluetooth states it was told and raises PropertyChanged for them.
// CheckOrderResult: the answer of the CHECK_ORDER socket request (AppViewModel.Server, VoidOrderListViewModel).
// Services and state: the device services are the framework's peripheral services from the service provider;
// the row widths are the character columns of 80 mm (wide) and 58 mm (narrow) receipt paper; the rest is
// state that other view models set and read (screens visible, devices picked, the hosting view models).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.DomainModels.Commerce;
using cyleTec.Utilities;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel
    {
        public class CheckOrderResult
        {
            public bool Result { get; set; }
        }

        private OrderViewModel _orderViewModel;
        private bool _isPrinting;

        /// <summary>The app view model registered in the container (null before the app registers it).</summary>
        public static AppViewModel Instance
        {
            get { return Intersoft.AppFramework.Container.Current.CanResolve<AppViewModel>() ? Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>() : null; }
        }

        public IPrinterService PrinterService { get { return ServiceProvider.GetService<IPrinterService>(); } }
        public ISocketService SocketService { get { return ServiceProvider.GetService<ISocketService>(); } }
        public INfcCardReaderService NfcCardReaderService { get { return ServiceProvider.GetService<INfcCardReaderService>(); } }
        public ICardReaderService CardReaderService { get { return ServiceProvider.GetService<ICardReaderService>(); } }
        public IBillAcceptorService BillAcceptorService { get { return ServiceProvider.GetService<IBillAcceptorService>(); } }
        public ILogCatService LogCatService { get { return ServiceProvider.GetService<ILogCatService>(); } }

        /// <summary>Characters in one printed row on 80 mm paper.</summary>
        public int WideLength { get { return 48; } }

        /// <summary>Characters in one printed row on 58 mm paper.</summary>
        public int NarrowLength { get { return 32; } }

        /// <summary>The cart; the one registered in the container unless a screen set another.</summary>
        public OrderViewModel OrderViewModel
        {
            get
            {
                if (_orderViewModel == null && Intersoft.AppFramework.Container.Current.CanResolve<OrderViewModel>())
                    _orderViewModel = Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
                return _orderViewModel;
            }
            set
            {
                _orderViewModel = value;
                OnPropertyChanged("OrderViewModel");
            }
        }

        public bool IsPrinting
        {
            get { return _isPrinting; }
            set { _isPrinting = value; OnPropertyChanged("IsPrinting"); }
        }

        public bool IsReceiptPrinting { get; set; }
        public bool IsPrintingOrderAndKitchen { get; set; }
        public ViewModelBase HostViewModel { get; set; }
        public ViewModelBase DrawerCenterViewModel { get; set; }
        public DrawerViewModel DrawerViewModel { get; set; }
        public NavigationViewModel NavigationViewModel { get; set; }
        public OwnerNavigationListViewModel OwnerNavigationViewModel { get; set; }
        public PeripheralDevice CardReaderDevice { get; set; }
        public PeripheralDevice BillAcceptorDevice { get; set; }
        public PeripheralDevice EdcMandiriDevice { get; set; }
        public BillAcceptorData BillAcceptorData { get; set; }
        public bool DisableBillAcceptor { get; set; }
        public bool LargeDataEnable { get; set; }
        public bool LargeDataOnlineMode { get; set; }
        public List<Order> CloudKitchenOrders { get; set; }
        public Product SelectedProduct { get; set; }
        public bool IsInModifierSelection { get; set; }
        public bool IsInBundleSelection { get; set; }
        public bool IsInOnlineOrderList { get; set; }
        public bool IsNavigatedToDrawer { get; set; }
        public bool WaitingUserElevation { get; set; }
        public string ElevationReason { get; set; }
        public bool OkButtonSelectedInOutletList { get; set; }
        public bool PendingShowOnlineOrderDialog { get; set; }
        public bool NewOnlineOrderChecked { get; set; }
        public bool LoadTableDataAfterRender { get; set; }
        public bool DoNotCutPaper { get; set; }
        public bool DontClockIn { get; set; }
        public bool IsStart { get; set; }
        public int MaxColumnCloudKitchen { get; set; }
        public int MaxRowCloudKitchen { get; set; }
        public int CloudKitchenDriverFontSize { get; set; }
        public int DtoQueueErrorCount { get; set; }
        public int DtoQueueTotalOrder { get; set; }
        public string DtoQueueErrorMessage { get; set; }
        public string LastOnlineDtoException { get; set; }
        public string ReferrerUrl { get; set; }
        public string GooglePlayVersion { get; set; }


        // Properties over the fields that AppViewModel.cs declares for them.
        public List<Order> UpcomingOrders
        {
            get { return _upcomingOrders; }
            set
            {
                _upcomingOrders = value;
                OnPropertyChanged("UpcomingOrders");
            }
        }

        public List<string> PromoInvalidId
        {
            get { return _promoInvalidId; }
            set
            {
                _promoInvalidId = value;
                OnPropertyChanged("PromoInvalidId");
            }
        }

        public bool UpcomingListVisible
        {
            get { return _upcomingListVisible; }
            set
            {
                if (_upcomingListVisible != value)
                {
                    _upcomingListVisible = value;
                    OnPropertyChanged("UpcomingListVisible");
                }
            }
        }

        public bool TableLayoutVisible
        {
            get { return _tableLayoutVisible; }
            set
            {
                if (_tableLayoutVisible != value)
                {
                    _tableLayoutVisible = value;
                    OnPropertyChanged("TableLayoutVisible");
                }
            }
        }

        public bool SeatedListVisible
        {
            get { return _seatedListVisible; }
            set
            {
                if (_seatedListVisible != value)
                {
                    _seatedListVisible = value;
                    OnPropertyChanged("SeatedListVisible");
                }
            }
        }

        public bool ProductListVisible
        {
            get { return _productListVisible; }
            set
            {
                if (_productListVisible != value)
                {
                    _productListVisible = value;
                    OnPropertyChanged("ProductListVisible");
                }
            }
        }

        public bool CustomerDisplayConnectedStatus
        {
            get { return _customerDisplayConnectedStatus; }
            set
            {
                _customerDisplayConnectedStatus = value;
                OnPropertyChanged("CustomerDisplayConnectedStatus");
            }
        }

        public Dictionary<Guid, string> VariantNameDictionary
        {
            get { return _variantNameDictionary; }
            set
            {
                _variantNameDictionary = value;
                OnPropertyChanged("VariantNameDictionary");
            }
        }

        public Dictionary<string, Intersoft.Fensalix.Data.EntityModel.IEntity> Peripherals
        {
            get { return _peripherals; }
            set
            {
                _peripherals = value;
                OnPropertyChanged("Peripherals");
            }
        }

        public DateTime ReservationDateFilter
        {
            get { return _reservationDateFilter; }
            set
            {
                _reservationDateFilter = value;
                OnPropertyChanged("ReservationDateFilter");
            }
        }

        public int OnlineOrderLabel
        {
            get { return _onlineOrderLabel; }
            set
            {
                _onlineOrderLabel = value;
                OnPropertyChanged("OnlineOrderLabel");
                OnPropertyChanged("OnlineOrderCountVisible");
            }
        }

        /// <summary>The online order label shows while new online orders wait.</summary>
        public bool OnlineOrderCountVisible
        {
            get { return OnlineOrderLabel > 0; }
        }

        public Dictionary<PeripheralDevice, DeviceConnection> DeviceConnections
        {
            get { return _deviceConnections; }
            set
            {
                _deviceConnections = value;
                OnPropertyChanged("DeviceConnections");
            }
        }

        public List<PeripheralDevice> PointOfOrderDevices
        {
            get { return _pointOfOrderDevices; }
            set
            {
                _pointOfOrderDevices = value;
                OnPropertyChanged("PointOfOrderDevices");
            }
        }


        public bool IsLoadingData { get; set; }
        public bool IsShowingScheduledOrder { get; set; }
        public CyleTecPayDialogViewModel ActiveCyleTecPayDialogViewModel { get; set; }
        public cyleTec.Services.DownloadContext InventoryWebviewDownloadContext { get; set; }

        /// <summary>The task notification store, as registered in the container.</summary>
        public cyleTec.ModelServices.ITaskNotificationRepository TaskNotificationRepository
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<cyleTec.ModelServices.ITaskNotificationRepository>(); }
        }

        // Printer jobs: open a batch, print into it and send it with the paper cut.
        public void StartPrintBatch(PeripheralDevice printerDevice)
        {
            PrinterService.StartBatch(printerDevice);
        }

        public void PrintBatchData(PeripheralDevice printerDevice)
        {
            PrinterService.EndBatch(printerDevice);
        }

        public void FeedAndPartialCutPaper(PeripheralDevice printerDevice)
        {
            PrinterService.FeedAndPartialCutPaper(printerDevice);
        }

        /// <summary>
        /// Connects the printer (and tracks it in DeviceConnections). A failure answers false; with
        /// showNotificationOnConnectingFailed the user is told as well.
        /// </summary>
        public async Task<bool> ConnectPrinterAsync(PeripheralDevice printerDevice, bool showNotificationOnConnectingFailed = false)
        {
            if (printerDevice == null)
                return false;
            AddDeviceConnection(printerDevice, DeviceConnectionType.Printer);
            try
            {
                return await PrinterService.ConnectAsync(printerDevice);
            }
            catch (Exception ex)
            {
                if (showNotificationOnConnectingFailed)
                    OnBluetoothConnectFailed(printerDevice, "printer", ex);
                else
                    Logger.Error(GetConnectFailedErrorMessage(printerDevice, "printer", ex), ex);
                return false;
            }
        }

        /// <summary>
        /// Disconnects the printer. Neither flag changes anything here: the printer is disconnected in
        /// every case.
        /// </summary>
        public async Task<bool> DisconnectPrinterAsync(PeripheralDevice printerDevice, bool forceDisconnect = false, bool flag2 = true)
        {
            if (printerDevice == null)
                return false;
            return await PrinterService.DisconnectAsync(printerDevice);
        }


        /// <summary>
        /// The printer that prints receipts: the first configured printer peripheral whose printer type
        /// includes receipts ("receipt", "all", "kitchen_receipt", "order_receipt", "label_receipt").
        /// With useOptionalPrinter, any printer stands in when none does.
        /// </summary>
        public Peripheral GetReceiptPrinter(bool useOptionalPrinter = false)
        {
            if (Peripherals == null)
                return null;
            var printers = Peripherals.Values.OfType<Peripheral>().Where(p => p.Type == "printer").ToList();
            var receiptTypes = new[] { "receipt", "all", "kitchen_receipt", "order_receipt", "label_receipt" };
            var receiptPrinter = printers.FirstOrDefault(p => p.PropertiesModel != null && receiptTypes.Contains(p.PropertiesModel.PrinterType));
            if (receiptPrinter == null && useOptionalPrinter)
                receiptPrinter = printers.FirstOrDefault();
            return receiptPrinter;
        }

        /// <summary>Raises PropertyChanged for a property of the app view model (the screens listen to it).</summary>
        public void RaisePropertyChange(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        public BluetoothState BluetoothConnectionState { get; private set; }

        public BluetoothState BluetoothAdapterState { get; private set; }

        public BondState BluetoothBondState { get; private set; }

        public void OnConnected(PeripheralDevice device)
        {
        }

        public void OnConnecting(PeripheralDevice device)
        {
        }

        public void OnDisconnected(PeripheralDevice device)
        {
        }

        public void OnMessageReceived(PeripheralDevice device, string message)
        {
        }

        public void OnConnectionStateChange(BluetoothState state)
        {
            BluetoothConnectionState = state;
            OnPropertyChanged("BluetoothConnectionState");
        }

        public void OnStateChange(BluetoothState state)
        {
            BluetoothAdapterState = state;
            OnPropertyChanged("BluetoothAdapterState");
        }

        public void OnBondStateChanged(BondState state)
        {
            BluetoothBondState = state;
            OnPropertyChanged("BluetoothBondState");
        }

        public void OnAclConnected(PeripheralDevice device)
        {
        }

        public void OnAclDisconnected(PeripheralDevice device)
        {
        }
    }
}
