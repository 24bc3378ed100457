/*
 * Holds app-wide state and peripheral handling: reading and writing NFC cards through the
 * configured card reader, pairing with and messaging kitchen displays over sockets, tracking
 * internet reachability, and signing in. The NFC and kitchen-display methods start from
 * Peripherals, pick a Peripheral by its Type string and turn it into a PeripheralDevice with
 * GetDevice. Most of them register that device through AddDeviceConnection and then hand it to
 * NfcCardReaderService or SocketService. A kitchen display is added to KitchenDisplayDevices,
 * connected and paired through EstablishKitchenDisplayConnectionAsync, and
 * SendToKitchenDisplayAsync reconnects and retries on every send. Online top-up and gift-card
 * checks go to the store REST repository under a 15-second cancellation timer. Reachability events
 * and the admin ping both write IsConnectedToInternet, which UpdateBannerPresenter reads to show
 * or hide the offline banner.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Util;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.PushNotification;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.UI.Core;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using cyleTec.ModelServices;
using cyleTec.Services;
using cyleTec.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel : ViewModelBase, IPeripheralListener, Intersoft.Fensalix.Services.Connectivity.IBluetoothListener
    {
        #region Hardware Constants

        /// <summary>
        /// Fixed port numbers, one per device role.
        /// </summary>
        public const int POINT_OF_SALE_PORT = 56810;
        public const int CUSTOMER_DISPLAY_PORT = 56811;
        public const int HARDWARE_DISCOVERY_TIMEOUT = 30000;
        public const int KITCHEN_DISPLAY_PORT = 56812;
        public const int POINT_OF_ORDER_PORT = 56813;
        public const int PRINTER_PORT = 9100;

        /// <summary>
        /// Format strings for the new-online-order notice; {0} is filled by the caller, and the
        /// scheduled variant omits the Accept prompt.
        /// </summary>
        internal const string NEW_ONLINE_ORDER_NORMAL_DESCRIPTION = "You've a new online order from {0}.\nTap Accept to process the order.";
        internal const string NEW_ONLINE_ORDER_SCHEDULED_DESCRIPTION = "You've a new online order from {0}.\nNote that this is a scheduled order which you can accept later nearby the scheduled time in Online Ordering module.";

        internal const string NFC_FINISH_REQUEST = "NFC_FINISH_REQUEST";

        /// <summary>
        /// String tags that identify a device message; PAIR_REQUEST and UNPAIR_REQUEST are the tags
        /// this class passes to SendToKitchenDisplayAsync, which forwards them to
        /// SocketService.SendAsync.
        /// </summary>
        internal const string NFC_REQUEST = "NFC_REQUEST";
        internal const string YAP_REQUEST = "YAP_REQUEST";
        internal const string YAP_RESULT = "YAP_RESULT";
        internal const string CHECK_ORDER_REQUEST = "CHECK_ORDER";
        internal const string ORDER_REQUEST = "ORDER";
        internal const string PAIR_REQUEST = "PAIR";
        internal const string PAYMENT_REQUEST = "PAYMENT";
        internal const string POO_NOTIFY_SYNC_REQUEST = "POO_NOTIFY_SYNC";
        internal const string POO_SYNC_REQUEST = "POO_SYNC";
        internal const string SIGNATURE_REQUEST = "SIGNATURE";
        internal const string UNPAIR_REQUEST = "UNPAIR";
        internal const string ONACCOUNT_SIGNATURE_REQUEST = "ONACCOUNT_SIGNATURE";
        internal const string JALRANIA_SIGNATURE_REQUEST = "JALRANIA_SIGNATURE";

        /// <summary>
        /// Further message tags for order, fulfilment and reservation exchanges.
        /// </summary>
        internal const string SEND_ORDER = "SEND_ORDER";
        internal const string SEND_ORDER_DETAIL_FULFILLMENT = "SEND_ORDER_DETAIL_FULFILLMENT";
        internal const string REFRESH_ORDER_FROM_POS = "REFRESH_ORDER_FROM_POS";
        internal const string SEND_ACK_REFRESH_ORDER = "SEND_ACK_REFRESH_ORDER";
        internal const string REFRESH_RESERVATION = "REFRESH_RESERVATION";

        internal const string PRINT_QUEUE = "PRINT_QUEUE";

        #endregion

        /// <summary>
        /// Resolved from ServiceProvider on every access rather than cached, so it reflects
        /// whatever is registered at the time of the call.
        /// </summary>
        public INativeNfcService NativeNfcService
        {
            get
            {
                return ServiceProvider.GetService<INativeNfcService>();
            }
        }

        private Dictionary<string, IEntity> _peripherals;

        /// <summary>
        /// Read from the AppEcosystemListing in the container on each access; when true,
        /// WriteNfcData and WriteNfcTag report success without touching the card.
        /// </summary>
        public bool IsNfcOnlineMode { get { return Container.Current.Resolve<AppEcosystemListing>().IsNfcOnlineMode; } }
        /// <summary>
        /// Asks the store REST repository about a top-up for the order. A 15-second timer cancels
        /// the token source if the call takes too long. Any exception, including one that follows
        /// that cancellation, returns null, so callers must treat null as no answer.
        /// </summary>
        public async Task<CheckTopUpResponse> CheckTopUp(Guid orderId)
        {
            var repository = Container.Current.Resolve<IStoreRestRepository>();
            try
            {
                var request = new cyleTec.DomainModels.Commerce.CheckTopUpRequest();
                request.OrderId = orderId;
                var cancellationTokenSource = new System.Threading.CancellationTokenSource();
                // ExecuteTimeout is given the cancel callback and the token source; the returned
                // handle is disposed once the repository answers, before the result is returned.
                var timer = this.GetService<IApplicationService>().ExecuteTimeout(o => cancellationTokenSource.Cancel(), TimeSpan.FromSeconds(15), cancellationTokenSource);
                var cu = await repository.CheckTopUp(request, cancellationTokenSource);
                timer.Dispose();
                return cu;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Uses the same timeout and null-on-failure pattern as CheckTopUp, fetching a gift-card
        /// balance from the server by code and private key instead of reading it from the card.
        /// </summary>
        public async Task<GetGiftCardAmountResponse> ReadOnlineNfcBalance(string code, string privateKey)
        {
            var repository = Container.Current.Resolve<IStoreRestRepository>();
            try
            {
                var request = new cyleTec.DomainModels.Commerce.GetGiftCardAmountRequest();
                request.Code = code;
                request.PrivateKey = privateKey;
                var cancellationTokenSource = new System.Threading.CancellationTokenSource();
                var timer = this.GetService<IApplicationService>().ExecuteTimeout(o => cancellationTokenSource.Cancel(), TimeSpan.FromSeconds(15), cancellationTokenSource);
                var giftCardAmountResponse = await repository.GetGiftCardAmount(request, cancellationTokenSource);
                timer.Dispose();
                return giftCardAmountResponse;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Reads numberOfBlock blocks from the given sector on the configured reader. It returns an
        /// empty string when no reader is configured, so an empty result can mean either no reader
        /// or an empty read.
        /// </summary>
        public async Task<string> ReadNfcData(int sector, int numberOfBlock = 1)
        {
            var nfcReader = GetNfcCardReaderDevice();
            if (nfcReader != null)
            {
                var result = await NfcCardReaderService.Read(nfcReader, sector, numberOfBlock);
                return result;
            }
            return "";            
        }

        /// <summary>
        /// True when an nfc_card_reader peripheral is configured and yields a device; it does not
        /// check whether that device is connected.
        /// </summary>
        public bool HasNfcDevice()
        {
            var nfcReader = GetNfcCardReaderDevice();
            return nfcReader != null;
        }

        /// <summary>
        /// Short-circuits to false without calling the service when no reader exists.
        /// </summary>
        public async Task<bool> ActivateNfcReader()
        {
            var nfcReader = GetNfcCardReaderDevice();
            return nfcReader != null && await NfcCardReaderService.Activate(nfcReader);
        }

        /// <summary>
        /// Returns the card serial number, or an empty string when no reader is configured.
        /// </summary>
        public async Task<string> GetSerialNumber()
        {
            var nfcReader = GetNfcCardReaderDevice();
            if (nfcReader != null)
            {
                var result = await NfcCardReaderService.GetSerialNumber(nfcReader);
                return result;
            }
            return "";
        }

        /// <summary>
        /// Connects the given device as the NFC reader. The device is recorded and registered
        /// before any connect attempt. It connects only if the device is neither connecting nor
        /// connected. An already connected device returns true at once, while one that is still
        /// connecting falls through to false. Failures are reported through
        /// OnBluetoothConnectFailed and also give false.
        /// </summary>
        public async Task<bool> ConnectNfcCardReaderAsync(PeripheralDevice device)
        {
            // START and END log lines are written only when GeneralSettings exists and
            // EnableLogCat is on; the END line appears only on paths that fall through to false.
            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
            {
                LogCatService.Log("cyleTec_Info : ON PERIPHERAL TIMER - NFC START");
            }
            if (device != null)
            {

                var peripheral = device.Tag as Peripheral;
                // A peripheral of this Type is rejected before any state changes, so it is never
                // recorded or registered as the NFC reader.
                if (peripheral != null && peripheral.Type == "star_mpop")
                {
                    return false;
                }

                // Stored and registered as an NfcCardReader connection before connecting, so the
                // connection record exists even if the connect attempt throws.
                BarcodeScannerDevice = device;
                AddDeviceConnection(device, DeviceConnectionType.NfcCardReader);
                try
                {
                    if (!device.IsConnectingOrConnected())
                    {
                        return await NfcCardReaderService.ConnectAsync(device);
                    }
                    else
                    {
                        if (device.IsConnected)
                        {
                            return true;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // The error is reported and execution falls through to the END log and a false
                    // result.
                    OnBluetoothConnectFailed(device, "nfc reader", exception);
                }
            }
            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
            {
                LogCatService.Log("cyleTec_Info : ON PERIPHERAL TIMER - NFC END");
            }
            return false;
        }

        /// <summary>
        /// Finds the reader from configuration, not from BarcodeScannerDevice. It disconnects only
        /// when the reader is connected. It then clears the device Tag, removes the connection
        /// record and clears BarcodeScannerDevice, and returns true. It returns false when no
        /// reader exists or any of these steps throws.
        /// </summary>
        public async Task<bool> DisconnectNfcCardReaderAsync()
        {
            var barcodeScannerDevice = GetNfcCardReaderDevice();
            if (barcodeScannerDevice != null)
            {
                try
                {
                    if (barcodeScannerDevice.IsConnected)
                    {
                        await NfcCardReaderService.DisconnectAsync(barcodeScannerDevice);
                    }
                    barcodeScannerDevice.Tag = null;
                    RemoveDeviceConnection(barcodeScannerDevice);
                    BarcodeScannerDevice = null;
                    return true;
                }
                catch (Exception exception)
                {
                    OnBluetoothDisconnectFailed(barcodeScannerDevice, "barcode scanner", exception);
                }
            }
            return false;
        }


        /// <summary>
        /// Writes the private key to fixed slot 8 on the card; WriteNfcNumber uses 1, WriteNfcData
        /// 2 and WriteNfcTag 3, so each value has its own slot number.
        /// </summary>
        public async Task<bool> WriteNfcPrivateKey(string data)
        {
            var nfcReader = GetNfcCardReaderDevice();
            return nfcReader != null && await NfcCardReaderService.Write(nfcReader, 8, data);
        }

        public async Task<bool> WriteNfcNumber(string data)
        {
            var nfcReader = GetNfcCardReaderDevice();
            return nfcReader != null && await NfcCardReaderService.Write(nfcReader, 1, data);
        }

        /// <summary>
        /// In NFC online mode the card write is skipped and true is returned, so callers proceed as
        /// if the data were written.
        /// </summary>
        public async Task<bool> WriteNfcData(string data, string code = null)
        {
            if (IsNfcOnlineMode)
            {
                return true;
            }
            var nfcReader = GetNfcCardReaderDevice();
            if (nfcReader != null)
            {
                return await NfcCardReaderService.Write(nfcReader, 2, data);
            }
            return false;
        }

        /// <summary>
        /// Same online-mode short-circuit as WriteNfcData, writing to slot 3.
        /// </summary>
        public async Task<bool> WriteNfcTag(string data)
        {
            if (IsNfcOnlineMode)
            {
                return true;
            }
            var nfcReader = GetNfcCardReaderDevice();
            return nfcReader != null && await NfcCardReaderService.Write(nfcReader, 3, data);
        }


        #region NFC DEVICE

        /// <summary>
        /// Null-propagates, so a missing reader peripheral yields null instead of throwing.
        /// </summary>
        private PeripheralDevice GetNfcCardReaderDevice()
        {
            var peripheral = GetNfcCardReader();
            return peripheral?.GetDevice();
        }

        /// <summary>
        /// Takes the first Peripheral whose Type is nfc_card_reader; if several are configured,
        /// only the first in the dictionary's enumeration order is used.
        /// </summary>
        public Peripheral GetNfcCardReader()
        {
            return Peripherals.Values.OfType<Peripheral>().Where(p => p.Type == "nfc_card_reader").FirstOrDefault();
        }

        /// <summary>
        /// Fire-and-forget wrapper for callers that cannot await; an exception from the awaited
        /// task is raised on the synchronization context instead of reaching the caller.
        /// </summary>
        public async void InitializeNfcCardReader()
        {
            await InitializeNfcCardReaderAsync();
        }

        /// <summary>
        /// The try block covers the device lookup and the start of the connect; the connect task is
        /// handed back to the caller unawaited. With no reader configured, the method returns an
        /// already completed false task.
        /// </summary>
        public Task<bool> InitializeNfcCardReaderAsync()
        {
            try
            {
                var device = this.GetNfcCardReaderDevice();
                if (device != null)
                {
                    return this.ConnectNfcCardReaderAsync(device);
                }
            }
            catch
            {
            }

            return Task.FromResult(false);
        }



        #endregion

        private Dictionary<string, PeripheralDevice> _printerDictionary;

        /// <summary>
        /// Created lazily. EstablishKitchenDisplayConnectionAsync adds to it,
        /// DisestablishKitchenDisplayConnectionAsync removes from it, and
        /// InitializeKitchenDisplayAsync skips any display whose address is already here.
        /// </summary>
        public List<PeripheralDevice> KitchenDisplayDevices
        {
            get
            {
                if (_kitchenDisplayDevices == null)
                {
                    _kitchenDisplayDevices = new List<PeripheralDevice>();
                }
                return this._kitchenDisplayDevices;
            }
        }
        private List<PeripheralDevice> _kitchenDisplayDevices;

        /// <summary>
        /// A plain socket connect with no logging, no connection record and no error dialog.
        /// Exceptions propagate to the caller, and a null device returns false.
        /// </summary>
        public async Task<bool> TestConnectKitchenDisplayAsync(PeripheralDevice kitchenDisplayDevice, bool showError = false)
        {
            if (kitchenDisplayDevice != null)
            {
                try
                {
                    return await SocketService.ConnectAsync(kitchenDisplayDevice, false);
                }
                catch (Exception any)
                {
                    throw any;
                }
            }
            return false;
        }

        /// <summary>
        /// Connects the kitchen display socket, with log lines around it. On an exception the error
        /// dialog appears only when showError is true, and the method returns false instead of
        /// throwing.
        /// </summary>
        public async Task<bool> ConnectKitchenDisplayAsync(PeripheralDevice kitchenDisplayDevice, bool showError = false)
        {
            if (kitchenDisplayDevice != null)
            {
                try
                {
                    if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        LogCatService.Log("cyleTec_Info : ON PERIPHERAL TIMER - KD START");
                    }
                    var result = await SocketService.ConnectAsync(kitchenDisplayDevice, false);
                    if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        LogCatService.Log("cyleTec_Info : ON PERIPHERAL TIMER - KD END");
                    }
                    return result;
                }
                catch (Exception exception)
                {
                    if (showError)
                    {
                        OnWifiConnectFailed(kitchenDisplayDevice, "kitchen display", exception);
                    }
                    if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        LogCatService.Log("cyleTec_Info : ON PERIPHERAL TIMER - KD END EXCEPTION " + exception.Message);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Closes the socket and clears Tag only; the connection record and the
        /// KitchenDisplayDevices entry are left for DisestablishKitchenDisplayConnectionAsync to
        /// remove.
        /// </summary>
        public async Task<bool> DisconnectKitchenDisplayAsync(PeripheralDevice kitchenDisplayDevice)
        {
            if (kitchenDisplayDevice != null)
            {
                try
                {
                    await SocketService.DisconnectAsync(kitchenDisplayDevice);
                    kitchenDisplayDevice.Tag = null;
                    return true;
                }
                catch (Exception exception)
                {
                    OnWifiDisconnectFailed(kitchenDisplayDevice, "kitchen display", exception);
                }
            }
            return false;
        }

        /// <summary>
        /// Tears down in order: it sends UNPAIR silently and without auto-retry, then disconnects,
        /// drops the connection record and removes the device from KitchenDisplayDevices. The
        /// results of the unpair and disconnect are not checked, so any non-null device returns
        /// true.
        /// </summary>
        public async Task<bool> DisestablishKitchenDisplayConnectionAsync(PeripheralDevice kitchenDisplayDevice)
        {
            if (kitchenDisplayDevice != null)
            {
                await SendToKitchenDisplayAsync(kitchenDisplayDevice, null, UNPAIR_REQUEST, true, false, 3, 0);
                await DisconnectKitchenDisplayAsync(kitchenDisplayDevice);
                RemoveDeviceConnection(kitchenDisplayDevice);
                if (KitchenDisplayDevices.Contains(kitchenDisplayDevice))
                {
                    KitchenDisplayDevices.Remove(kitchenDisplayDevice);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Devices whose address is local are refused. Otherwise the device is listed and
        /// registered before connecting, so it stays tracked even when the connect fails. Only a
        /// successful connect sends PAIR with the POS peripheral as payload. That send has no
        /// auto-retry and is not silent, so a failed send shows the retry prompt.
        /// </summary>
        public async Task<bool> EstablishKitchenDisplayConnectionAsync(PeripheralDevice kitchenDisplayDevice)
        {
            if (kitchenDisplayDevice != null)
            {
                if (kitchenDisplayDevice.Address == "local")
                {
                    return false;
                }
                if (!this.KitchenDisplayDevices.Contains(kitchenDisplayDevice))
                {
                    this.KitchenDisplayDevices.Add(kitchenDisplayDevice);
                }
                this.AddDeviceConnection(kitchenDisplayDevice, DeviceConnectionType.KitchenDisplay);
                bool isConnected = await this.ConnectKitchenDisplayAsync(kitchenDisplayDevice, false);
                if (isConnected)
                {
                    await this.SendToKitchenDisplayAsync(kitchenDisplayDevice, this.GetPosPeripheral(), PAIR_REQUEST, false, false, 3, 0);
                }
                return isConnected;
            }
            return false;
        }

        /// <summary>
        /// Fire-and-forget wrapper around InitializeKitchenDisplayAsync.
        /// </summary>
        public async void InitializeKitchenDisplay()
        {
            await InitializeKitchenDisplayAsync();
        }

        /// <summary>
        /// Establishes each configured kitchen_display peripheral that has no device of the same
        /// address in KitchenDisplayDevices. Displays are connected one after another, so a slow
        /// one delays the rest. A local-address display is refused before it is listed, so it is
        /// tried again, and refused again, on every call.
        /// </summary>
        public async Task InitializeKitchenDisplayAsync()
        {
            var kitchenDisplays = Peripherals.Values.OfType<Peripheral>().Where(p => p.Type == "kitchen_display").ToList();
            if (kitchenDisplays != null && kitchenDisplays.Count > 0)
            {
                foreach (var kitchenDisplay in kitchenDisplays)
                {
                    var kitchenDisplayDevice = this.KitchenDisplayDevices.FirstOrDefault(o => o.Address == kitchenDisplay.Address);
                    if (kitchenDisplayDevice == null)
                    {
                        kitchenDisplayDevice = kitchenDisplay.GetDevice();
                        await EstablishKitchenDisplayConnectionAsync(kitchenDisplayDevice);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the display to RegisterNotifyPoo; nothing is awaited here.
        /// </summary>
        public async void NotifyKitchenDisplay(PeripheralDevice kitchenDisplayDevice)
        {
            RegisterNotifyPoo(kitchenDisplayDevice);
        }

        /// <summary>
        /// Notifies each tracked display except the one whose address equals exclude; an empty
        /// exclude notifies all of them. It iterates over a ToList copy, so the list can change
        /// while notifications are sent.
        /// </summary>
        public void NotifyKitchenDisplay(string exclude = "")
        {
            foreach (var kDevice in KitchenDisplayDevices.ToList())
            {
                if (string.IsNullOrEmpty(exclude) || kDevice.Address != exclude)
                {
                    // Debug toast showing the notified address and the excluded one.
                    if (EnableDebugInfo())
                    {
                        ToastPresenter.Show("Notify : " + kDevice.Address + " , exclude : " + exclude);
                    }
                    NotifyKitchenDisplay(kDevice);
                }
            }
        }


        /// <summary>
        /// Reconnects and sends in one step, returning the reply object, or null on failure or a
        /// null device. With autoRetry, each failure calls OnWifiRetry and recurses with retry + 1
        /// while retry is below maxRetry. For maxRetry 3 that allows up to four attempts, retry 0
        /// to 3. After that, or with autoRetry off, a non-silent call shows a RETRY/CLOSE prompt.
        /// Choosing RETRY starts over from retry 0, and silent calls just return null.
        /// </summary>
        public async Task<object> SendToKitchenDisplayAsync(PeripheralDevice kitchenDisplayDevice, object data, object tag, bool isSilent = false, bool autoRetry = true, int maxRetry = 3, int retry = 0)
        {
            if (kitchenDisplayDevice != null)
            {
                var connected = false;
                try
                {
                    connected = await SocketService.ConnectAsync(kitchenDisplayDevice, false);
                    // connected keeps the ConnectAsync result, or stays false if the connect
                    // threw, and is passed to the failure prompt.
                    return await (Task<object>)SocketService.SendAsync(kitchenDisplayDevice, data, tag);
                }
                catch (Exception exception)
                {
                    if (autoRetry && retry < maxRetry)
                    {
                        OnWifiRetry(kitchenDisplayDevice, "kitchen display", tag, exception, retry);
                        return await SendToKitchenDisplayAsync(kitchenDisplayDevice, data, tag, isSilent, autoRetry, maxRetry, retry + 1);
                    }
                    else if (!isSilent)
                    {
                        var buttonIndex = await OnWifiSendFailed(kitchenDisplayDevice, "kitchen display", tag, exception, new string[] { "RETRY", "CLOSE" }, connected);
                        if (buttonIndex == 0)
                        {
                            return await SendToKitchenDisplayAsync(kitchenDisplayDevice, data, tag, isSilent, autoRetry, maxRetry, 0);
                        }
                    }
                }
            }
            return null;
        }

        private Dictionary<Guid, string> _variantNameDictionary = new Dictionary<Guid, string>();
        private List<string> _promoInvalidId = new List<string>();

        private byte[] _instagramIcon = null;
        private byte[] _twitterIcon = null;
        private byte[] _facebookIcon = null;

        private Dictionary<string, byte[]> _imageDictionary = new Dictionary<string, byte[]>();

        public ReportTypeDisplay CurrentReportType { get; set; }
        public ReportViewModelBaseModel CurrentReportViewModel { get; set; }
        /// <summary>
        /// Resolved from the container on each access and cast to the concrete
        /// UserSavedFilterRepository; the as-cast gives null if another implementation is
        /// registered.
        /// </summary>
        public IUserSavedFilterRepository UserSavedFilterRepository
        {
            get
            {
                return (Container.Current.Resolve<IUserSavedFilterRepository>()) as UserSavedFilterRepository;
            }
        }

        /// <summary>
        /// Starts as the current date with the time part removed, taken when the instance is
        /// created.
        /// </summary>
        private DateTime _reservationDateFilter = DateTime.Now.Date;
        public bool DashboardDataLoaded { get; set; }
        private cyleTec.DomainModels.Commerce.User _activeUser;
        private bool _tableLayoutVisible;
        private bool _productListVisible;
        private bool _upcomingListVisible;
        private bool _seatedListVisible;

        private List<cyleTec.DomainModels.Commerce.Order> _upcomingOrders;

        private int _onlineOrderLabel;
        public List<Guid> _onlineOrderIdAcceptingList;

        private bool _isLoadingCloudKitchenPage = true;

        #region Customer Display

        private bool _customerDisplayConnectedStatus;

        #endregion

        #region HARDWARES

        private Dictionary<Intersoft.Fensalix.Services.Connectivity.PeripheralDevice, DeviceConnection> _deviceConnections;

        private List<PeripheralDevice> _printerDevices;
        private List<PeripheralDevice> _pointOfOrderDevices;
        #endregion

        /// <summary>
        /// Taken from MobileService, while ExecuteLogin resolves IReachabilityService through
        /// GetService instead.
        /// </summary>
        protected IReachabilityService ReachabilityService
        {
            get
            {
                return this.MobileService.Reachability;
            }
        }
        private bool _isReachabilityMonitoringStarted;
        private PooLocalDataRepository _pooLocalDataRepository;

        private DateTime _time;

        /// <summary>
        /// PropertyChanged is raised only when the value actually changes, so repeated pings or
        /// reachability events with the same result do not trigger bindings.
        /// </summary>
        public bool IsConnectedToInternet
        {
            get
            {
                return _isConnectedToInternet;
            }
            set
            {
                if (_isConnectedToInternet != value)
                {
                    _isConnectedToInternet = value;
                    this.OnPropertyChanged("IsConnectedToInternet");
                }
            }
        }

        /// <summary>
        /// Guarded by _isReachabilityMonitoringStarted, so the handler is registered once however
        /// often this is called. The flag is set after the service call, so if that call throws,
        /// monitoring can still be started again.
        /// </summary>
        public void StartMonitoringReachabilityChange()
        {
            if (!_isReachabilityMonitoringStarted)
            {
                this.ReachabilityService.StartMonitoringReachabilityChanges(OnReachabilityChanges);
                _isReachabilityMonitoringStarted = true;
            }
        }

        /// <summary>
        /// Copies the event's reachability into IsConnectedToInternet; the banner is not touched
        /// here, because UpdateBannerPresenter has to be called for that.
        /// </summary>
        protected void OnReachabilityChanges(object sender, ReachabilityEventArgs e)
        {
            if (e.IsReachable)
                this.IsConnectedToInternet = true;
            else
                this.IsConnectedToInternet = false;
        }

        /// <summary>
        /// Timer callback; the parameter is ignored and the ping runs fire-and-forget.
        /// </summary>
        public async void OnAdminConnectionTimer(object parameter)
        {
            await TestAdminCloudConnection();
        }

        /// <summary>
        /// Pings the admin cloud connection. Any exception counts as offline, so
        /// IsConnectedToInternet becomes false rather than keeping its previous value.
        /// </summary>
        public async Task TestAdminCloudConnection()
        {
            try
            {
                var isConnected = await Container.Current.Resolve<IConnectionRestRepository>().Ping();
                IsConnectedToInternet = isConnected;
            }
            catch
            {
                IsConnectedToInternet = false;
            }
        }

        /// <summary>
        /// Hides the banner when online. Otherwise it shows an error banner with autoClose off,
        /// which stays until a later call hides it.
        /// </summary>
        public void UpdateBannerPresenter()
        {
            if (this.IsConnectedToInternet)
            {
                this.GetService<IPresenterService>().GetPresenter<IBannerPresenter>().Hide(new BannerPresenterOptions());
            }
            else
            {
                this.GetService<IPresenterService>().GetPresenter<IBannerPresenter>().Show(new BannerPresenterOptions(state: Intersoft.Fensalix.UI.Core.BannerPresenterState.Error, autoClose: false), "No Internet Connection");
            }
        }


        /// <summary>
        /// Saves login info first, even when there is no network. With no network it shows a
        /// message and returns false without trying to sign in. Otherwise it signs in behind an
        /// activity indicator and returns AccountService.IsLoggedIn(). Domain errors, found
        /// directly or inside an AggregateException, are turned into dialogs by MessageKey. Every
        /// failure path returns false except the OutletRequired retry.
        /// </summary>
        public async Task<bool> ExecuteLogin(IAccount account, ViewModelBase viewModel)
        {
            await SaveLoginInfo();
            bool result;
            if (this.GetService<IReachabilityService>().GetConnectionStatus() == NetworkConnectionStatus.NotReachable)
            {
                viewModel.MessagePresenter.Show(this.Resources.GetString("NoConnection"));
                result = false;
            }
            else
            {
                viewModel.ActivityPresenter.Show(this.Resources.GetString("LoggingInNotification"), ActivityStyle.Light);
                try
                {
                    await this.AccountService.SignInAsync(account);
                    if (viewModel.ActivityPresenter != null)
                        viewModel.ActivityPresenter.Hide();
                    // The result comes from IsLoggedIn after SignInAsync completes, not from
                    // SignInAsync itself.
                    result = AccountService.IsLoggedIn();
                }
                catch (Exception e)
                {
                    if (viewModel.ActivityPresenter != null)
                        viewModel.ActivityPresenter.Hide();
                    DomainException domainEx = null;

                    if (e is DomainException)
                    {
                        domainEx = e as DomainException;
                    }
                    else if (e is AggregateException)
                    {
                        // Only the first DomainException among the inner exceptions is used; any
                        // others are ignored.
                        domainEx = (e as AggregateException).InnerExceptions.FirstOrDefault(o => o is DomainException) as DomainException;
                    }


                    if (domainEx != null)
                    {
                        // When the domain error carries no LoginResult, no message is shown and
                        // the method returns false.
                        var loginResult = domainEx.Result as LoginResult;
                        if (loginResult != null)
                        {
                            // For OutletRequired it picks the outlet whose IsPrimary is true,
                            // stores its OutletId in the account properties and calls ExecuteLogin
                            // again, returning that result. SaveLoginInfo runs again on the retry.
                            // If there is no primary outlet, the error message is shown instead.
                            if (domainEx.MessageKey == "OutletRequired")
                            {
                                var outlets = loginResult.Outlets;
                                var primaryOutlet = outlets.FirstOrDefault(o => (o.IsPrimary != null) && (bool)o.IsPrimary);
                                if (primaryOutlet != null)
                                {
                                    account.Properties["OutletId"] = primaryOutlet.OutletId;
                                    return await ExecuteLogin(account, viewModel);
                                }
                                viewModel.MessagePresenter.Show(domainEx.GetExceptionMessage(), this.Resources.GetString("LoginFailedTitle"));
                            }
                            else if (domainEx.MessageKey == "AppEditionMismatch")
                            {
                                var buttonCaptions = new[] { this.Resources.GetString("Download"), this.Resources.GetString("Close") };
                                viewModel.MessagePresenter.Show(loginResult.LocalizableMessage, this.Resources.GetString("Error"), buttonCaptions, resultIndex =>
                                {

                                });
                            }
                            else if (domainEx.MessageKey == "TrialExpired" ||
                                domainEx.MessageKey == "StorePaused" ||
                                domainEx.MessageKey == "StoreClosed" ||
                                domainEx.MessageKey == "StoreSuspended")
                            {
                                var buttonCaptions = new[] { this.Resources.GetString("Help"), this.Resources.GetString("GoToStoreAdmin"), this.Resources.GetString("Close") };
                                // These account-state errors appear on this view model's own
                                // MessagePresenter rather than the caller's. Button 0 opens the
                                // help page, button 1 the store admin, and Close does nothing
                                // more.
                                this.MessagePresenter.Show(loginResult.LocalizableMessage, this.Resources.GetString("Error"), buttonCaptions, resultIndex =>
                                {
                                    switch (resultIndex)
                                    {
                                        case 0:
                                            this.MobileService.Browser.Navigate(@"http://www.storevendor.example/#livechat/");
                                            break;
                                        case 1:
                                            this.MobileService.Browser.Navigate(@"http://my.storevendor.example/");
                                            break;
                                    }
                                });
                            }
                            else
                            {
                                viewModel.MessagePresenter.Show(domainEx.GetExceptionMessage(), this.Resources.GetString("LoginFailedTitle"));
                            }
                        }
                    }
                    else
                    {
                        // Non-domain failures show the unexpected-response text followed by the
                        // exception message.
                        viewModel.MessagePresenter.Show(this.Resources.GetString("UnexpectedResponse") + e.GetExceptionMessage());
                    }

                    // Reached on every handled failure; the outlet retry has already returned
                    // before this point.
                    result = false;
                }
            }
            return result;
        }
    }
}
