// Members of AppViewModel for devices and printing that its other pieces and the view models use: devices are the
// peripherals set up on the register (Peripherals, by type: "printer", "barcode_scanner", "card_reader", "scale",
// "bill_acceptor", "edc", "apos_edc", ...), reached through the framework's peripheral services from the service
// provider; DeviceConnections tracks each one for the status list; printing goes through PrinterService with the
// receipt rows laid out to the paper's width (WideLength / NarrowLength characters).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using cyleTec.Converters;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using cyleTec.Models;
using cyleTec.Utilities;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel
    {
        #region Devices

        public PeripheralDevice BarcodeScannerDevice { get; set; }
        public PeripheralDevice ScaleDevice { get; set; }
        public PeripheralDevice AposEdcDevice { get; set; }

        public IScaleService ScaleService { get { return ServiceProvider.GetService<IScaleService>(); } }
        public IEdcService EdcService { get { return ServiceProvider.GetService<IEdcService>(); } }
        public Intersoft.Fensalix.Services.Connectivity.Peripheral.IBarcodeScannerService BarcodeScannerService { get { return ServiceProvider.GetService<Intersoft.Fensalix.Services.Connectivity.Peripheral.IBarcodeScannerService>(); } }
        public IBluetoothServerService BluetoothServerService { get { return ServiceProvider.GetService<IBluetoothServerService>(); } }

        /// <summary>The register's peripherals, as the hardware list stores them.</summary>
        public IPeripheralRepository PeripheralRepository
        {
            get { return Container.Current.CanResolve<IPeripheralRepository>() ? Container.Current.Resolve<IPeripheralRepository>() : null; }
        }

        /// <summary>The store's outlets (GetOutlet reads the one in settings).</summary>
        public IOutletRepository OutletRepository
        {
            get { return Container.Current.Resolve<IOutletRepository>(); }
        }

        /// <summary>Flags for the print run (ExecutePrintCore removes "AutomaticallyPrint"); a missing key reads as null.</summary>
        public PrintFlags Data
        {
            get { return _data ?? (_data = new PrintFlags()); }
        }
        private PrintFlags _data;

        public class PrintFlags : Dictionary<string, object>
        {
            public new object this[string key]
            {
                get { object value; return TryGetValue(key, out value) ? value : null; }
                set { base[key] = value; }
            }
        }

        /// <summary>The peripherals of one type ("printer", "scale", ...).</summary>
        public List<Peripheral> GetPeripherals(string type)
        {
            if (Peripherals == null)
                return new List<Peripheral>();
            return Peripherals.Values.OfType<Peripheral>().Where(p => p.Type == type).ToList();
        }

        private PeripheralDevice GetPeripheralDevice(string type)
        {
            var peripheral = GetPeripherals(type).FirstOrDefault();
            return peripheral != null ? peripheral.GetDevice() : null;
        }

        /// <summary>
        /// Reads the register's peripherals (RegisterId in settings) into the local entity container (kept apart from
        /// synced data), whose peripherals Peripherals then holds, keyed by id: what the hardware list's repository
        /// adds there or removes is a peripheral of the register at once. A missing or empty register id leaves the
        /// list as it was.
        /// </summary>
        public async Task<bool> LoadPeripherals()
        {
            Guid registerId;
            var repository = PeripheralRepository;
            if (string.IsNullOrEmpty(CommerceAppSettings.RegisterId) || !Guid.TryParse(CommerceAppSettings.RegisterId, out registerId) || registerId == Guid.Empty || repository == null)
                return false;

            var parameter = new SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("RegisterId", FilterOperator.IsEqualTo, registerId));
            await repository.GetAllAsync(parameter);
            Peripherals = ((Intersoft.AppFramework.ModelServices.LocalEntityRepository<Peripheral>)repository).EntityContainer.GetContainer<Peripheral>();
            return true;
        }

        /// <summary>
        /// Tracks a device in DeviceConnections (the peripheral status list); a device already tracked keeps
        /// its entry. Its state is read from the device.
        /// </summary>
        public DeviceConnection AddDeviceConnection(PeripheralDevice device, DeviceConnectionType connectionType)
        {
            if (device == null)
                return null;
            if (DeviceConnections == null)
                DeviceConnections = new Dictionary<PeripheralDevice, DeviceConnection>();

            DeviceConnection connection;
            if (!DeviceConnections.TryGetValue(device, out connection))
            {
                connection = new DeviceConnection { Device = device, ConnectionType = connectionType };
                DeviceConnections[device] = connection;
                OnPropertyChanged("DeviceConnections");
            }
            connection.ConnectionState = device.IsConnected ? ConnectionState.Connected : ConnectionState.Disconnected;
            return connection;
        }

        /// <summary>Tracks a server this register runs (POS, POO, KD servers) on a port of this device.</summary>
        public DeviceConnection AddDeviceConnection(int port, DeviceConnectionType connectionType, bool isServer)
        {
            if (DeviceConnections == null)
                DeviceConnections = new Dictionary<PeripheralDevice, DeviceConnection>();

            var existing = DeviceConnections.Values.FirstOrDefault(c => c.IsServer == isServer && c.ServerPort == port && c.ConnectionType == connectionType);
            if (existing != null)
                return existing;

            var device = new PeripheralDevice(connectionType.ToString(), "local", "local", port);
            var connection = new DeviceConnection { Device = device, ConnectionType = connectionType, IsServer = isServer, ServerPort = port };
            DeviceConnections[device] = connection;
            if (isServer)
                connection.ConnectionState = ConnectionState.Listening;
            OnPropertyChanged("DeviceConnections");
            return connection;
        }

        public void RemoveDeviceConnection(PeripheralDevice device, bool notify = true)
        {
            if (device == null || DeviceConnections == null)
                return;
            if (DeviceConnections.Remove(device) && notify)
                OnPropertyChanged("DeviceConnections");
        }

        /// <summary>Reads every tracked device's state again (a server counts as connected while it runs).</summary>
        public void UpdateDeviceConnectionStatus()
        {
            if (DeviceConnections == null)
                return;
            foreach (var connection in DeviceConnections.Values.ToList())
            {
                if (connection.IsServer)
                    connection.ConnectionState = connection.ServerPort.HasValue && IsServerRun(connection.ServerPort.Value) ? ConnectionState.Listening : ConnectionState.Disconnected;
                else if (connection.Device != null)
                    connection.ConnectionState = connection.Device.IsConnected ? ConnectionState.Connected : ConnectionState.Disconnected;
            }
            OnPropertyChanged("DeviceConnections");
        }

        /// <summary>
        /// This register as a peripheral, the data a customer display or kitchen display is paired with
        /// (PAIR_REQUEST): its name, its IP address on the local network and the socket port.
        /// </summary>
        public Peripheral GetPosPeripheral()
        {
            var ethernetService = ServiceProvider.GetService<IEthernetService>();
            string ipAddress = ethernetService != null ? ethernetService.GetIpAddress() : null;
            Guid registerId;
            Guid.TryParse(CommerceAppSettings.RegisterId, out registerId);

            return new Peripheral
            {
                PeripheralId = registerId,
                RegisterId = registerId,
                Name = CommerceAppSettings.Register != null ? CommerceAppSettings.Register.Name : "Point of Sale",
                Type = "point_sale",
                InterfaceType = "ethernet",
                Address = ipAddress,
                PropertiesModel = new cyleTec.DomainModels.PeripheralProperties { Port = POINT_OF_SALE_PORT, HardwareAddress = ipAddress, IsPosV2 = true }
            };
        }

        /// <summary>Connects a peripheral of the hardware list with the connect method of its type.</summary>
        public async Task<bool> ConnectPeripheralAsync(Peripheral peripheral)
        {
            if (peripheral == null)
                return false;
            var device = peripheral.GetDevice();
            if (device == null)
                return false;

            switch (peripheral.Type)
            {
                case "printer":
                case "star_mpop":
                    return await CheckConnectPrinterAsync(device);
                case "barcode_scanner":
                    return await ConnectBarcodeScannerAsync(device);
                case "customer_display":
                    return await EstablishCustomerDisplayConnectionAsync(device);
                case "card_reader":
                    return await ConnectCardReaderAsync(device);
                case "point_order":
                    return await EstablishPointOfOrderConnectionAsync(device);
                case "kitchen_display":
                    return await EstablishKitchenDisplayConnectionAsync(device);
                case "nfc_card_reader":
                    return await ConnectNfcCardReaderAsync(device);
                case "scale":
                    return await ConnectScaleAsync(device);
                case "bill_acceptor":
                    return await ConnectBillAcceptorAsync(device);
                case "edc":
                    return await ConnectEdcMandiriAsync(device);
                case "apos_edc":
                    return await ConnectToAposEdc(device);
            }
            return false;
        }

        /// <summary>Connects a printer and answers whether it is connected; failures answer false.</summary>
        public async Task<bool> CheckConnectPrinterAsync(PeripheralDevice device)
        {
            if (device == null)
                return false;
            AddDeviceConnection(device, DeviceConnectionType.Printer);
            try
            {
                if (!device.IsConnected)
                    await PrinterService.ConnectAsync(device);
            }
            catch (Exception ex)
            {
                Logger.Error(GetPrinterPrintFailedErrorMessage(device, ex), ex);
            }
            UpdateDeviceConnectionStatus();
            return device.IsConnected;
        }

        /// <summary>
        /// Checks that a printer still answers (the status list's "connect all"): a printer that is not
        /// connected is connected again unless the general setting DisablePingPrinter is on.
        /// </summary>
        public async Task<bool> PingPrinterAsync(PeripheralDevice device)
        {
            if (device == null)
                return false;
            if (!device.IsConnected && (CommerceAppSettings.GeneralSettings == null || !CommerceAppSettings.GeneralSettings.DisablePingPrinter))
                return await CheckConnectPrinterAsync(device);
            return device.IsConnected;
        }

        /// <summary>
        /// The edited printer (the hardware list saved it) takes effect at once: its device is made again
        /// from the new properties (paper size, name) and connected if the old one was.
        /// </summary>
        public async void EditPrinter(Peripheral peripheral)
        {
            if (peripheral == null)
                return;
            var oldDevice = peripheral.Device;
            bool wasConnected = oldDevice != null && oldDevice.IsConnected;
            if (oldDevice != null)
            {
                RemoveDeviceConnection(oldDevice);
                if (wasConnected)
                    await DisconnectPrinterAsync(oldDevice);
            }
            peripheral.Device = null;

            var device = peripheral.GetDevice();
            if (device != null)
            {
                AddDeviceConnection(device, DeviceConnectionType.Printer);
                if (wasConnected)
                    await CheckConnectPrinterAsync(device);
            }
        }

        /// <summary>The printers that print kitchen tickets (printer type kitchen, kitchen and receipt, or all).</summary>
        public List<Peripheral> GetKitchenPrinter()
        {
            return GetPrinters("kitchen", "kitchen_receipt", "all");
        }

        /// <summary>The printer that prints labels (printer type label, or label and receipt).</summary>
        public Peripheral GetLabelPrinter()
        {
            return GetPrinters("label", "label_receipt").FirstOrDefault();
        }

        /// <summary>The printers that print order tickets (printer type order, order and receipt, or all).</summary>
        public List<Peripheral> GetOrderPrinters()
        {
            return GetPrinters("order", "order_receipt", "all");
        }

        private List<Peripheral> GetPrinters(params string[] printerTypes)
        {
            return GetPeripherals("printer").Where(p => p.PropertiesModel != null && printerTypes.Contains(p.PropertiesModel.PrinterType)).ToList();
        }

        /// <summary>Connects every printer of the register, one after another.</summary>
        public async void InitializePrinters()
        {
            foreach (var printer in GetPeripherals("printer").Concat(GetPeripherals("star_mpop")))
            {
                var device = printer.GetDevice();
                if (device == null)
                    continue;
                AddDeviceConnection(device, DeviceConnectionType.Printer);
                // Printers that are connected for each job are not held open.
                if (!IsAutoDisconnect(device))
                    await CheckConnectPrinterAsync(device);
            }
        }

        public async Task<bool> DisconnectPrintersAsync(bool showMessage = true)
        {
            bool disconnected = true;
            foreach (var printer in GetPeripherals("printer").Concat(GetPeripherals("star_mpop")))
            {
                var device = printer.Device;
                if (device == null || !device.IsConnected)
                    continue;
                try
                {
                    await PrinterService.DisconnectAsync(device);
                }
                catch (Exception ex)
                {
                    disconnected = false;
                    if (showMessage)
                        OnBluetoothDisconnectFailed(device, "printer", ex);
                }
            }
            UpdateDeviceConnectionStatus();
            return disconnected;
        }

        /// <summary>Opens the cash drawer on the receipt printer.</summary>
        public async void OpenCashDrawer()
        {
            var printer = GetReceiptPrinter(true);
            var device = printer != null ? printer.GetDevice() : null;
            if (device == null)
            {
                MessagePresenter.Show(AppStrings.Messages.err_NoPrinter, AppStrings.Messages.err_NoPrinterTitle);
                return;
            }
            try
            {
                if (!device.IsConnected)
                    await ConnectPrinterAsync(device, true);
                PrinterService.OpenCashDrawer(device);
                if (IsAutoDisconnect(device))
                    await DisconnectPrinterAsync(device, true, false);
            }
            catch (Exception ex)
            {
                OnPrinterPrintFailed(device, ex, null);
            }
        }

        // Barcode scanner

        public async void InitializeBarcodeScanner()
        {
            var device = GetPeripheralDevice("barcode_scanner");
            if (device != null)
                await ConnectBarcodeScannerAsync(device);
        }

        public async Task<bool> ConnectBarcodeScannerAsync(PeripheralDevice device)
        {
            if (device == null)
                return false;
            BarcodeScannerDevice = device;
            AddDeviceConnection(device, DeviceConnectionType.BarcodeScanner);
            try
            {
                if (device.IsConnected)
                    return true;
                if (!device.IsConnectingOrConnected())
                    return await BarcodeScannerService.ConnectAsync(device);
            }
            catch (Exception ex)
            {
                OnBluetoothConnectFailed(device, "barcode scanner", ex);
            }
            return false;
        }

        public async Task<bool> DisconnectBarcodeScannerAsync()
        {
            var device = BarcodeScannerDevice ?? GetPeripheralDevice("barcode_scanner");
            if (device == null)
                return false;
            try
            {
                if (device.IsConnected)
                    await BarcodeScannerService.DisconnectAsync(device);
                RemoveDeviceConnection(device);
                BarcodeScannerDevice = null;
                return true;
            }
            catch (Exception ex)
            {
                OnBluetoothDisconnectFailed(device, "barcode scanner", ex);
            }
            return false;
        }

        // Card reader (GoSwiff ST100 and Jalrania readers)

        public async void InitializeCardReader()
        {
            var device = GetPeripheralDevice("card_reader");
            if (device != null)
                await ConnectCardReaderAsync(device);
        }

        public async Task<bool> ConnectCardReaderAsync(PeripheralDevice device)
        {
            if (device == null)
                return false;
            CardReaderDevice = device;
            AddDeviceConnection(device, DeviceConnectionType.CardReader);
            try
            {
                if (device.IsConnected)
                    return true;
                return await CardReaderService.ConnectAsync(device);
            }
            catch (Exception ex)
            {
                OnBluetoothConnectFailed(device, "card reader", ex);
            }
            return false;
        }

        public async Task<bool> DisconnectCardReaderAsync()
        {
            var device = CardReaderDevice;
            if (device == null)
                return false;
            try
            {
                if (device.IsConnected)
                    await CardReaderService.DisconnectAsync(device);
                RemoveDeviceConnection(device);
                CardReaderDevice = null;
                return true;
            }
            catch (Exception ex)
            {
                OnBluetoothDisconnectFailed(device, "card reader", ex);
            }
            return false;
        }

        /// <summary>
        /// Whether the card reader is a Jalrania reader: the hardware search takes ST100 (the GoSwiff reader, whose
        /// events come through IST100Listener), MP200 and CP100 readers; all but the ST100 are Jalrania's.
        /// </summary>
        public bool IsJalrania(PeripheralDevice device)
        {
            return device != null && !string.IsNullOrEmpty(device.Name) && !device.Name.StartsWith("ST100");
        }

        /// <summary>Sends a command ("pay", "void", "signature") with its data to the card reader.</summary>
        public async Task<TransactionResult> SendToCardReaderAsync(string command, TransactionData transactionData)
        {
            var device = CardReaderDevice;
            if (device == null)
                return new TransactionResult { Success = false, ErrorMessage = "No card reader is connected." };
            try
            {
                if (!device.IsConnected)
                    await CardReaderService.ConnectAsync(device);
                return await CardReaderService.StartTransaction(device, command, transactionData);
            }
            catch (Exception ex)
            {
                return new TransactionResult { Success = false, Exception = ex, ErrorMessage = ex.Message, Status = Intersoft.Fensalix.Services.Connectivity.Peripheral.TransactionStatus.Failed };
            }
        }

        /// <summary>Signs the acknowledged card transaction with the customer's signature at the payment host (GoSwiff).</summary>
        public async Task<GoSwiffSignSignatureResponse> SignSignatureAsync(TransactionData transactionData, byte[] signature)
        {
            var paymentService = ServiceProvider.GetService<IGoSwiffPaymentService>();
            if (paymentService == null || transactionData == null)
                return null;
            try
            {
                return await paymentService.SignSignature(transactionData, signature);
            }
            catch (Exception ex)
            {
                Logger.Error("Error when signing the card transaction", ex);
                return null;
            }
        }

        /// <summary>The text shown for a card transaction that failed: the reader's message, its code and the status.</summary>
        public string GetCardReaderTransactionResultError(TransactionResult result)
        {
            if (result == null)
                return "No response from the card reader.";
            string message = !string.IsNullOrEmpty(result.ErrorMessage) ? result.ErrorMessage
                : result.Exception != null ? result.Exception.Message
                : !string.IsNullOrEmpty(result.Status) ? "Transaction " + result.Status
                : "Transaction failed";
            if (result.ErrorCode.HasValue)
                message += " (Error Code : " + result.ErrorCode + ")";
            else if (!string.IsNullOrEmpty(result.ResponseCode))
                message += " (Response Code : " + result.ResponseCode + ")";
            return message;
        }

        // Scale

        public async void InitializeScale()
        {
            var device = GetPeripheralDevice("scale");
            if (device != null)
                await ConnectScaleAsync(device);
        }

        public async Task<bool> ConnectScaleAsync(PeripheralDevice device)
        {
            if (device == null)
                return false;
            ScaleDevice = device;
            AddDeviceConnection(device, DeviceConnectionType.Scale);
            try
            {
                if (device.IsConnected)
                    return true;
                return await ScaleService.ConnectAsync(device);
            }
            catch (Exception ex)
            {
                OnBluetoothConnectFailed(device, "scale", ex);
            }
            return false;
        }

        public async Task<bool> DisconnectScalesAsync()
        {
            var device = ScaleDevice;
            if (device == null)
                return false;
            try
            {
                if (device.IsConnected)
                    await ScaleService.DisconnectAsync(device);
                RemoveDeviceConnection(device);
                ScaleDevice = null;
                return true;
            }
            catch (Exception ex)
            {
                OnBluetoothDisconnectFailed(device, "scale", ex);
            }
            return false;
        }

        // Bill acceptor

        public async Task<bool> InitializeBillAcceptorAsync()
        {
            var device = BillAcceptorDevice ?? GetPeripheralDevice("bill_acceptor");
            if (device == null || DisableBillAcceptor)
                return false;
            return await ConnectBillAcceptorAsync(device);
        }

        /// <summary>Connects the bill acceptor and initialises it (the acceptor answers whether it is ready).</summary>
        public async Task<bool> ConnectBillAcceptorAsync(PeripheralDevice device)
        {
            if (device == null)
                return false;
            BillAcceptorDevice = device;
            AddDeviceConnection(device, DeviceConnectionType.BillAcceptor);
            try
            {
                if (!device.IsConnected && !await BillAcceptorService.ConnectAsync(device))
                    return false;
                var response = await BillAcceptorService.InitAsync(device);
                if (response != null && !response.Success && response.Exception != null)
                    throw response.Exception;
                return device.IsConnected && (response == null || response.Success);
            }
            catch (Exception ex)
            {
                OnBluetoothConnectFailed(device, "bill acceptor", ex);
            }
            return false;
        }

        public async Task<bool> DisconnectBillAcceptorAsync()
        {
            var device = BillAcceptorDevice;
            if (device == null)
                return false;
            try
            {
                if (device.IsConnected)
                    await BillAcceptorService.DisconnectAsync(device);
                RemoveDeviceConnection(device);
                BillAcceptorDevice = null;
                return true;
            }
            catch (Exception ex)
            {
                OnBluetoothDisconnectFailed(device, "bill acceptor", ex);
            }
            return false;
        }

        /// <summary>Ends the bill acceptor's deposit session (the notes taken so far are returned by the acceptor).</summary>
        public async Task<Intersoft.Fensalix.Services.Connectivity.Peripheral.Models.BillAcceptorResponse> CancelDepositAsync()
        {
            if (BillAcceptorDevice == null)
                return null;
            try
            {
                return await BillAcceptorService.CancelDepositAsync(BillAcceptorDevice);
            }
            catch (Exception ex)
            {
                Logger.Error("Error when cancelling the bill acceptor deposit", ex);
                return null;
            }
        }

        // EDC Mandiri (the framework's EDC service: commands "sale", "void", "settlement")

        public async void InitializeEdcMandiri()
        {
            var device = EdcMandiriDevice ?? GetPeripheralDevice("edc");
            if (device != null)
                await ConnectEdcMandiriAsync(device);
        }

        public async Task<bool> ConnectEdcMandiriAsync(PeripheralDevice device)
        {
            if (device == null)
                return false;
            EdcMandiriDevice = device;
            AddDeviceConnection(device, DeviceConnectionType.Edc);
            try
            {
                if (device.IsConnected)
                    return true;
                return await EdcService.ConnectAsync(device);
            }
            catch (Exception ex)
            {
                OnBluetoothConnectFailed(device, "edc", ex);
            }
            return false;
        }

        public async Task<bool> DisconnectEdcMandiriAsync()
        {
            var device = EdcMandiriDevice;
            if (device == null)
                return false;
            try
            {
                if (device.IsConnected)
                    await EdcService.DisconnectAsync(device);
                RemoveDeviceConnection(device);
                EdcMandiriDevice = null;
                return true;
            }
            catch (Exception ex)
            {
                OnBluetoothDisconnectFailed(device, "edc", ex);
            }
            return false;
        }

        /// <summary>Voids the EDC sale with this trace number; answers an empty text on success, else the error.</summary>
        public async Task<string> VoidEdcMandiri(string traceNo)
        {
            if (EdcMandiriDevice == null)
                return "EDC Mandiri is not set up.";
            try
            {
                if (!EdcMandiriDevice.IsConnected)
                    await EdcService.ConnectAsync(EdcMandiriDevice);
                var result = await EdcService.StartTransaction(EdcMandiriDevice, "void", new TransactionData { Data = traceNo });
                return result != null && result.Success ? string.Empty : (result != null ? result.ErrorMessage : "No response from EDC Mandiri.") ?? "Void failed.";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>Settles the EDC's batch; a failure is shown to the cashier.</summary>
        public async Task<bool> SettleEdcMandiri()
        {
            if (EdcMandiriDevice == null)
                return false;
            try
            {
                if (!EdcMandiriDevice.IsConnected)
                    await EdcService.ConnectAsync(EdcMandiriDevice);
                var result = await EdcService.StartTransaction(EdcMandiriDevice, "settlement");
                if (result != null && result.Success)
                {
                    ToastPresenter.Show("Settlement success");
                    return true;
                }
                MessagePresenter.Show(result != null ? result.ErrorMessage : "No response from EDC Mandiri.", "Settlement Failed");
            }
            catch (Exception ex)
            {
                MessagePresenter.Show(ex.Message, "Settlement Failed");
            }
            return false;
        }

        // APOS EDC (a Bluetooth terminal, reached through the framework's Bluetooth request service)

        public async void InitializeAposEdc()
        {
            var device = AposEdcDevice ?? GetPeripheralDevice("apos_edc");
            if (device != null)
                await ConnectToAposEdc(device);
        }

        public async Task<bool> ConnectToAposEdc(PeripheralDevice device)
        {
            if (device == null)
                return false;
            AposEdcDevice = device;
            AddDeviceConnection(device, DeviceConnectionType.AposEdc);
            try
            {
                if (device.IsConnected)
                    return true;
                return await BluetoothServerService.ConnectAsync(device);
            }
            catch (Exception ex)
            {
                OnBluetoothConnectFailed(device, "apos edc", ex);
            }
            return false;
        }

        public async Task<bool> DisconnectAposEdcAsync()
        {
            var device = AposEdcDevice;
            if (device == null)
                return false;
            try
            {
                if (device.IsConnected)
                    await BluetoothServerService.DisconnectAsync(device);
                RemoveDeviceConnection(device);
                AposEdcDevice = null;
                return true;
            }
            catch (Exception ex)
            {
                OnBluetoothDisconnectFailed(device, "apos edc", ex);
            }
            return false;
        }

        /// <summary>The APOS terminal's answer to a sale: OK with the transaction's JSON, or Failed.</summary>
        public class AposEdcTransactionResult
        {
            public bluetooth.client.server.Status Status { get; set; }
            public string Data { get; set; }
        }

        /// <summary>Asks the APOS terminal for a sale of this amount and waits for its answer.</summary>
        public async Task<AposEdcTransactionResult> StartAposEdcTransactionCore(int amount)
        {
            var device = AposEdcDevice;
            if (device == null)
                return null;
            try
            {
                if (!device.IsConnected)
                    await BluetoothServerService.ConnectAsync(device);
                var response = await BluetoothServerService.RequestAsync(device, amount, "SALE");
                var bluetoothResponse = response as BluetoothResponse;
                if (bluetoothResponse != null)
                {
                    bool ok = bluetoothResponse.Exception == null && (bluetoothResponse.Status == null || string.Equals(bluetoothResponse.Status, "OK", StringComparison.OrdinalIgnoreCase));
                    return new AposEdcTransactionResult { Status = ok ? bluetooth.client.server.Status.OK : bluetooth.client.server.Status.Failed, Data = bluetoothResponse.RawData ?? (bluetoothResponse.Data != null ? bluetoothResponse.Data.ToString() : null) };
                }
                return new AposEdcTransactionResult { Status = response != null ? bluetooth.client.server.Status.OK : bluetooth.client.server.Status.Failed, Data = response as string };
            }
            catch (Exception ex)
            {
                Logger.Error("Error when starting the APOS EDC transaction", ex);
                return new AposEdcTransactionResult { Status = bluetooth.client.server.Status.Failed };
            }
        }

        #endregion

        #region Connection failures

        string GetConnectFailedErrorMessage(PeripheralDevice device, string type, Exception ex)
        {
            return string.Format("Error when connecting {0} - {1} : {2}", type, device != null ? device.Address : string.Empty, ex != null ? ex.Message : string.Empty);
        }

        string GetDisconnectFailedErrorMessage(PeripheralDevice device, string type, Exception ex)
        {
            return string.Format("Error when disconnecting {0} - {1} : {2}", type, device != null ? device.Address : string.Empty, ex != null ? ex.Message : string.Empty);
        }

        string GetSendFailedErrorMessage(PeripheralDevice device, string type, object tag, Exception ex)
        {
            return string.Format("Error when sending data {0} to {1} - {2} : {3}", tag, type, device != null ? device.Address : string.Empty, ex != null ? ex.Message : string.Empty);
        }

        public void OnBluetoothConnectFailed(PeripheralDevice device, string type, Exception ex)
        {
            Logger.Error(GetConnectFailedErrorMessage(device, type, ex), ex);
            ToastPresenter.Show(GetConnectFailedErrorMessage(device, type, ex));
        }

        public void OnBluetoothDisconnectFailed(PeripheralDevice device, string type, Exception ex)
        {
            Logger.Error(GetDisconnectFailedErrorMessage(device, type, ex), ex);
            ToastPresenter.Show(GetDisconnectFailedErrorMessage(device, type, ex));
        }

        public void OnWifiConnectFailed(PeripheralDevice device, string type, Exception ex)
        {
            MessagePresenter.Show(GetConnectFailedErrorMessage(device, type, ex));
        }

        public void OnWifiDisconnectFailed(PeripheralDevice device, string type, Exception ex)
        {
            MessagePresenter.Show(GetDisconnectFailedErrorMessage(device, type, ex));
        }

        /// <summary>A send that is retried by itself is only logged.</summary>
        public void OnWifiRetry(PeripheralDevice device, string type, object tag, Exception ex, int retry)
        {
            string message = GetSendFailedErrorMessage(device, type, tag, ex) + " (retry " + (retry + 1) + ")";
            Logger.Error(message, ex);
            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                LogCatService.Log(message);
        }

        /// <summary>Asks the user what to do after a failed send; answers the index of the button tapped (the last, CLOSE, when no one can be asked).</summary>
        public async Task<int> OnWifiSendFailed(PeripheralDevice device, string type, object tag, Exception ex, string[] buttons, bool isConnected)
        {
            string message = isConnected ? GetSendFailedErrorMessage(device, type, tag, ex) : GetConnectFailedErrorMessage(device, type, ex);
            Logger.Error(message, ex);
            buttons = buttons ?? new[] { "RETRY", "CLOSE" };
            // With no presenter to ask (no screen), the send is closed rather than retried for ever.
            if (!Container.Current.CanResolve<IMessagePresenter>())
                return buttons.Length - 1;
            return await MessagePresenter.ShowAsync(message, "Send Failed", buttons);
        }

        #endregion

        #region Logcat

        /// <summary>Writes a line to the logcat log.</summary>
        public void LogcatPrint(string message)
        {
            if (LogCatService != null)
                LogCatService.Log(message);
        }

        /// <summary>Sends the logcat log after a print failure.</summary>
        public void SendLogCatService()
        {
            ExecuteSendLogcat("Print Failed Logcat", string.Empty, false);
        }

        /// <summary>
        /// Mails the logcat output as an attachment, with the message given as the body.
        /// silent: failures are only logged.
        /// </summary>
        public async void ExecuteSendLogcat(string subject, string message, bool silent)
        {
            try
            {
                if (LogCatService == null)
                    return;
                string logcat = LogCatService.Execute(new LogCatParameter { Priority = LogCatPriority.Debug });
                var attachments = new ObservableCollection<MailAttachment>();
                attachments.Add(new MailAttachment("logcat.txt", "text/plain", System.Text.Encoding.UTF8.GetBytes(logcat ?? string.Empty)));
                var mailMessage = new MailMessage("support@mail.example", subject, message ?? string.Empty, false, attachments);
                MobileService.Mail.ComposeMail(mailMessage);
                await Task.Yield();
            }
            catch (Exception ex)
            {
                Logger.Error("Error when sending logcat", ex);
                if (!silent)
                    ToastPresenter.Show("Unable to send logcat : " + ex.Message);
            }
        }

        #endregion

        #region Printing

        /// <summary>Print jobs go to a queue (the task list) when the general setting EnablePrintQueueInPos is on.</summary>
        public bool EnablePrintQueue
        {
            get { return CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnablePrintQueueInPos; }
        }

        /// <summary>The printer the print commands use: the receipt printer's device.</summary>
        public class PrinterSelection
        {
            public PeripheralDevice SelectedPrinterDevice { get; set; }
        }

        public PrinterSelection MainPeripheralModel
        {
            get
            {
                var printer = GetReceiptPrinter(false);
                return new PrinterSelection { SelectedPrinterDevice = printer != null ? printer.GetDevice() : null };
            }
        }

        /// <summary>The register's printer set-up as the register-shift report reads it (ExecutePrintRegisterShift).</summary>
        public class RegisterDeviceModel
        {
            public PrinterConfigurationModel PrinterConfiguration { get; set; }
        }

        public class PrinterConfigurationModel
        {
            public SelectedPrinterModel SelectedDevice { get; set; }
            /// <summary>The printer is connected for each job.</summary>
            public bool AutoConnect { get; set; }
            /// <summary>The printer is connected when a job finds it disconnected.</summary>
            public bool AutoConnectIfNeeded { get; set; }
            /// <summary>The printer is disconnected after each job.</summary>
            public bool AutoDisconnect { get; set; }
        }

        public class SelectedPrinterModel
        {
            public PeripheralDevice Device { get; set; }
            public ReceiptTemplate SelectedReceiptTemplate { get; set; }

            public static implicit operator PeripheralDevice(SelectedPrinterModel model)
            {
                return model != null ? model.Device : null;
            }
        }

        public RegisterDeviceModel RegisterDevice
        {
            get
            {
                var printer = GetReceiptPrinter(false);
                var device = printer != null ? printer.GetDevice() : null;
                bool autoDisconnect = device != null && IsAutoDisconnect(device);
                return new RegisterDeviceModel
                {
                    PrinterConfiguration = new PrinterConfigurationModel
                    {
                        SelectedDevice = new SelectedPrinterModel { Device = device, SelectedReceiptTemplate = CommerceAppSettings.ReceiptTemplate },
                        AutoConnect = autoDisconnect,
                        AutoConnectIfNeeded = device != null && !device.IsConnected,
                        AutoDisconnect = autoDisconnect
                    }
                };
            }
        }

        /// <summary>The receipt printer that CheckPrinterStatusAsync checked last.</summary>
        private PeripheralDevice printerDevice;

        /// <summary>
        /// Checks the receipt printer before a job: 0 when it is ready, 1 when it is not connected (after a
        /// reconnect when reconnect is set), 2 when there is no receipt printer. whenDisconnect: the reconnect is
        /// tried only for a disconnected printer; forceDisconnect: the connection is dropped first and made again.
        /// </summary>
        public async Task<int> CheckPrinterStatusAsync(bool whenDisconnect = true, bool reconnect = true, bool forceDisconnect = false, bool isReconnectByService = false)
        {
            var printer = GetReceiptPrinter(false);
            printerDevice = printer != null ? printer.GetDevice() : null;
            if (printerDevice == null)
                return 2;

            IsPrinting = true;
            if (forceDisconnect && printerDevice.IsConnected)
                await DisconnectPrinterAsync(printerDevice, true, false);
            if (reconnect && (!whenDisconnect || !printerDevice.IsConnected))
                await ConnectPrinterAsync(printerDevice, !isReconnectByService);
            return printerDevice.IsConnected ? 0 : 1;
        }

        /// <summary>
        /// Connects the printer for a job and tells the job: 0 to print, 1 to give up. A failed connect asks the
        /// user (RETRY tries again).
        /// </summary>
        public async void ConnectPrinter(PeripheralDevice device, Action<int> printResultCallback)
        {
            if (device == null)
            {
                printResultCallback(1);
                return;
            }
            try
            {
                IsPrinting = true;
                if (!device.IsConnected)
                    await PrinterService.ConnectAsync(device);
                if (!device.IsConnected)
                    throw new Exception("Printer is not connected");
                printResultCallback(0);
            }
            catch (Exception ex)
            {
                OnPrinterPrintFailed(device, ex, action =>
                {
                    if (action == 0)
                        ConnectPrinter(device, printResultCallback);
                    else
                        printResultCallback(1);
                });
            }
        }

        private void OnPrinterPrintFailed(PeripheralDevice device, Exception ex, Action<int> retryCommand)
        {
            OnPrinterPrintFailed(device, ex, retryCommand, null);
        }

        /// <summary>
        /// Loads the receipt template's logo into the preloaded images (the template reads it as LogoImage).
        /// forceReload: loaded again even when it is there (settings load); the printing pieces pass false.
        /// </summary>
        public async Task LoadReceiptLogo(ReceiptTemplate receiptTemplate, bool forceReload = true)
        {
            if (receiptTemplate == null || string.IsNullOrEmpty(receiptTemplate.Logo))
                return;
            string key = "receipt_logo_" + receiptTemplate.ReceiptTemplateId;
            if (ImageDictionary.ContainsKey(key))
            {
                if (!forceReload)
                    return;
                ImageDictionary.Remove(key);
            }
            string url = receiptTemplate.ResolvedLogoUrl;
            if (string.IsNullOrEmpty(url) || url == "square_placeholder.png")
                return;
            await LoadPrereloadImage(url, key);
        }

        /// <summary>
        /// Puts the payment slip's logos (ImageType.cyleTecPayLogo and its Indosat form) into the preloaded images
        /// from the app's embedded images, as the social icons are read; a logo the app does not carry stays out.
        /// </summary>
        public void LoadcyleTecPayLogo()
        {
            foreach (var name in new[] { "i_seller_pay_logo", "i_seller_pay_logo_indosat" })
            {
                if (ImageDictionary.ContainsKey(name))
                    continue;
                var stream = typeof(AppViewModel).GetTypeInfo().Assembly.GetManifestResourceStream("cyleTec.Assets.Images." + name + ".png");
                if (stream != null)
                {
                    using (stream)
                    {
                        var memory = new System.IO.MemoryStream();
                        stream.CopyTo(memory);
                        ImageDictionary[name] = memory.ToArray();
                    }
                }
            }
        }

        /// <summary>The value a receipt row prints: with the currency symbol when the setting asks for it.</summary>
        private string GetRowValue(OrderReceiptTemplateRow row, bool hidePrintZeroValue, bool printZeroValueWithoutSymbol)
        {
            bool isZero = IsZeroValue(row.Value);
            if (isZero && hidePrintZeroValue)
                return string.Empty;
            bool withSymbol = CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.PrintCurrencySymbolInAmount;
            if (isZero && printZeroValueWithoutSymbol)
                withSymbol = false;
            return (withSymbol ? row.ValueWithSymbol : row.Value) ?? string.Empty;
        }

        private static bool IsZeroValue(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return true;
            decimal number;
            string digits = new string(value.Where(c => char.IsDigit(c) || c == '.' || c == ',' || c == '-').ToArray());
            return decimal.TryParse(digits.Replace(",", string.Empty), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number) && number == 0;
        }

        private int GetRowWidth(PeripheralDevice device)
        {
            return device.PaperSize == Intersoft.Fensalix.Services.Connectivity.PaperSize.Wide ? WideLength : NarrowLength;
        }

        /// <summary>
        /// One item row of a receipt: the title at the left and the value at the right of the paper's width.
        /// A modifier row is indented under its item; the row's subtitle (variant, notes) and serial numbers
        /// follow on their own lines, indented. textDecoration is put before the title; the framework's printer
        /// has no bold, so withBoldFont prints the row as it is.
        /// </summary>
        public void PrintItems(PeripheralDevice printerDevice, OrderReceiptTemplateRow row, bool withBoldFont, string textDecoration, bool hidePrintZeroValue, bool printZeroValueWithoutSymbol)
        {
            if (printerDevice == null || row == null)
                return;
            int rowWidth = GetRowWidth(printerDevice);
            string indent = row.Type == "modifier" ? "  " : string.Empty;
            string title = indent + (textDecoration ?? string.Empty) + (row.Title ?? string.Empty);
            PrinterService.PrintText(printerDevice, title, GetRowValue(row, hidePrintZeroValue, printZeroValueWithoutSymbol), rowWidth, true, 1, 1);
            PrinterService.PrintEnter(printerDevice);

            string subtitle = !string.IsNullOrEmpty(row.ReceiptSubtitle) ? row.ReceiptSubtitle : row.Subtitle;
            if (!string.IsNullOrEmpty(subtitle))
            {
                PrinterService.PrintText(printerDevice, indent + "  " + subtitle, string.Empty, rowWidth, true, 1, 1);
                PrinterService.PrintEnter(printerDevice);
            }
            if (row.SerialNumbers != null)
            {
                foreach (var serialNumber in row.SerialNumbers)
                {
                    PrinterService.PrintText(printerDevice, indent + "  SN: " + serialNumber, string.Empty, rowWidth, true, 1, 1);
                    PrinterService.PrintEnter(printerDevice);
                }
            }
        }

        /// <summary>One row of the totals block (subtotal, discount, tax, charges): title left, value right.</summary>
        public void PrintProperties(PeripheralDevice printerDevice, OrderReceiptTemplateRow row)
        {
            if (printerDevice == null || row == null)
                return;
            PrinterService.PrintText(printerDevice, row.Title ?? string.Empty, GetRowValue(row, false, false), GetRowWidth(printerDevice), true, 1, 1);
            PrinterService.PrintEnter(printerDevice);
        }

        private void PrintPaymentRow(PeripheralDevice printerDevice, string title, decimal amount)
        {
            bool withSymbol = CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.PrintCurrencySymbolInAmount;
            PrinterService.PrintText(printerDevice, title, new CurrencyFormatConverter().Convert(amount, !withSymbol, true), GetRowWidth(printerDevice), true, 1, 1);
            PrinterService.PrintEnter(printerDevice);
        }

        private static bool IsCash(cyleTec.Core.PaymentMethod payment)
        {
            return payment.PaymentType != null && payment.PaymentType.Gateway == "cash";
        }

        /// <summary>The payments made other than cash (cards, e-wallets, vouchers), one row each; pending ones are left to PrintOtherPayment.</summary>
        public void PrintPaidPayment(PeripheralDevice printerDevice, OrderData printData)
        {
            if (printData == null || printData.TransactionItems == null)
                return;
            foreach (var payment in printData.TransactionItems.Where(p => p != null && !IsCash(p) && !p.IsPending))
            {
                string title = payment.PaymentType != null ? payment.PaymentType.Name : "Payment";
                if (!string.IsNullOrEmpty(payment.CCNumber))
                    title += " " + payment.CCNumber;
                PrintPaymentRow(printerDevice, title, payment.PaymentAmount);
            }
        }

        /// <summary>The cash payments, one row each ("Refund Cash" on a refund receipt); answers whether there were any.</summary>
        public bool PrintCashPayment(PeripheralDevice printerDevice, OrderData printData, bool isForRefund)
        {
            if (printData == null || printData.TransactionItems == null)
                return false;
            var cashPayments = printData.TransactionItems.Where(p => p != null && IsCash(p)).ToList();
            foreach (var payment in cashPayments)
                PrintPaymentRow(printerDevice, (isForRefund ? "Refund " : string.Empty) + (payment.PaymentType.Name ?? "Cash"), payment.PaymentAmount);
            return cashPayments.Count > 0;
        }

        /// <summary>The payments still to be settled: the on-account payment and pending payments, marked as such.</summary>
        public void PrintOtherPayment(OrderData printData, PeripheralDevice printerDevice, bool isForRefund)
        {
            if (printData == null || isForRefund)
                return;
            if (printData.OnAccountPayment != null)
                PrintPaymentRow(printerDevice, "On Account", printData.OnAccountPayment.PaymentAmount);
            if (printData.TransactionItems != null)
            {
                foreach (var payment in printData.TransactionItems.Where(p => p != null && p.IsPending && p != printData.OnAccountPayment))
                    PrintPaymentRow(printerDevice, (payment.PaymentType != null ? payment.PaymentType.Name : "Payment") + " (pending)", payment.PaymentAmount);
            }
        }

        /// <summary>
        /// The shift report's order details and inventory used for one channel: mode 0 in store, 1 online,
        /// 2 food delivery. Each product prints with its variant and the quantity.
        /// </summary>
        public void ExecutePrintOrderDetailAndInventoryUsedRegisterShift(PeripheralDevice printerDevice, RegisterShiftDataModel registerShiftData, CurrencyFormatConverter converter, bool useSymbol, int mode = 0)
        {
            if (printerDevice == null || registerShiftData == null)
                return;
            List<RegisterShiftStockModel> orderDetails = mode == 1 ? registerShiftData.OnlineRegisterShiftModels : mode == 2 ? registerShiftData.FoodDeliveryRegisterShiftModels : registerShiftData.RegisterShiftModels;
            List<RegisterShiftStockModel> inventory = mode == 1 ? registerShiftData.OnlineInventoryStockModels : mode == 2 ? registerShiftData.FoodDeliveryInventoryStockModels : registerShiftData.InventoryStockModels;
            List<RegisterShiftStockModel> refunds = mode == 1 ? registerShiftData.OnlineSalesRefundModels : mode == 2 ? registerShiftData.FoodDeliverySalesRefundModels : registerShiftData.SalesRefundModels;

            PrintStockSection(printerDevice, "Order Details", orderDetails);
            PrintStockSection(printerDevice, "Sales Refund", refunds);
            PrintStockSection(printerDevice, "Inventory Used", inventory);
        }

        private void PrintStockSection(PeripheralDevice printerDevice, string title, List<RegisterShiftStockModel> items)
        {
            if (items == null || items.Count == 0)
                return;
            int rowWidth = GetRowWidth(printerDevice);
            PrinterService.PrintEnter(printerDevice);
            PrinterService.PrintLine(printerDevice);
            PrinterService.PrintEnter(printerDevice);
            PrinterService.PrintText(printerDevice, title, 1, 1);
            PrinterService.PrintEnter(printerDevice);
            foreach (var item in items)
            {
                string name = item.ProductName + (string.IsNullOrEmpty(item.ProductVariant) ? string.Empty : " (" + item.ProductVariant + ")");
                PrinterService.PrintText(printerDevice, name, item.Quantity.ToString(System.Globalization.CultureInfo.InvariantCulture), rowWidth, true, 1, 1);
                PrinterService.PrintEnter(printerDevice);
            }
        }

        /// <summary>The print button of the cart (a command): prints the receipt of the current order.</summary>
        public async void ExecutePrint(object parameter)
        {
            await ExecutePrint(parameter, false);
        }

        /// <summary>The print button of the order list and the transaction status: the receipt of the order shown.</summary>
        public async void ExecutePrintFromOrders(object parameter)
        {
            await ExecutePrint(parameter as OrderData ?? GeneratePrintData(OrderViewModel), false);
        }

        /// <summary>The "print order" command: the order ticket of the current order on the order printers.</summary>
        public async void ExecutePrintOrder(object parameter)
        {
            var printData = parameter as OrderData ?? GeneratePrintData(OrderViewModel);
            await PrintOrderCore(printData, false, false, false);
        }

        /// <summary>
        /// The bill of the current order, once for each bill it is split into (MoreActionViewModel's Split Bill): split
        /// evenly by guests (Order.SplitType EvenSplitByPax) each bill asks for an equal part of the total, split by
        /// percentage (SplitByPercentage, one value of Order.SplitPercentageValues a bill) for its percentage of it; the
        /// last bill takes what the others leave, so that the bills add up to the total. Unsplit, a bill asks for the total.
        /// A bill is no receipt reprint: it prints as PrintReceipt's automatic print does (no receipt count looked up), and
        /// is counted as a bill once its bills are printed.
        /// </summary>
        public async void PrintBill(int numberOfBill)
        {
            if (OrderViewModel == null || OrderViewModel.Order == null)
                return;
            var order = OrderViewModel.Order;
            int bills = Math.Max(1, numberOfBill);
            bool evenly = order.SplitType == MoreActionViewModel.EvenSplitByPax;
            List<int> percentages = order.SplitType == MoreActionViewModel.SplitByPercentage && order.SplitPercentageValues != null && order.SplitPercentageValues.Count == bills ? order.SplitPercentageValues : null;
            decimal total = OrderViewModel.TotalPrice, billed = 0;
            for (int bill = 0; bill < bills; bill++)
            {
                var printData = GeneratePrintData(OrderViewModel);
                if (evenly || percentages != null)
                {
                    decimal part = bill == bills - 1 ? total - billed : Math.Round(percentages != null ? total * percentages[bill] / 100m : total / bills, 2);
                    billed += part;
                    printData.TotalPrice = part;
                    printData.OrderReceiptModel = OrderViewModel.GenerateOrderReceiptModel(printData);
                }
                await PrintReceipt(false, printData, true, 0, null, true);
            }
            UpdateMetafieldPrintCount(1, order);
        }

        /// <summary>
        /// After an order is submitted: the order ticket on the order printers and the kitchen tickets on the
        /// kitchen printers (with the copies the settings ask for). With the print queue on, the job is queued
        /// in the task list instead, where PrintQueueCore prints it.
        /// </summary>
        public async Task PrintOrderAndKitchen(bool retry, OrderData data = null)
        {
            var printData = data ?? GeneratePrintData(OrderViewModel);
            if (printData == null)
                return;

            if (EnablePrintQueue && !retry)
            {
                await QueuePrintJob(printData);
                return;
            }

            IsPrintingOrderAndKitchen = true;
            try
            {
                await PrintOrderCore(printData, retry, true, false);
                int copies = CommerceAppSettings.GeneralSettings != null ? CommerceAppSettings.GeneralSettings.NumberOfKitchenCopy : 0;
                for (int copy = 0; copy <= copies; copy++)
                    await PrintKitchenCore(printData, copy, copies, retry, true);
            }
            finally
            {
                IsPrintingOrderAndKitchen = false;
            }
        }

        private async Task QueuePrintJob(OrderData printData)
        {
            var task = new TaskNotificationModel
            {
                TaskId = Guid.NewGuid(),
                Type = "Print",
                Status = "pending",
                Data = printData.Order != null ? printData.Order.OrderId.ToString() : null,
                Description = "Print order " + (printData.Order != null ? printData.Order.OrderReference : string.Empty),
                Retryable = true,
                CreatedDate = DateTime.Now,
                ModifiedDate = DateTime.Now
            };
            TaskNotificationRepository.Insert(task);
            await TaskNotificationRepository.SaveChangesAsync();
            await HandlePrintQueue(task);
        }

        /// <summary>A queued print job (from this register or sent by a point of order): printed now, marked finished when it printed.</summary>
        public async Task HandlePrintQueue(TaskNotificationModel taskNotification)
        {
            if (taskNotification == null)
                return;
            bool printed = await PrintQueueCore(taskNotification);
            taskNotification.Status = printed ? "finished" : "failed";
            taskNotification.ModifiedDate = DateTime.Now;
            var repository = TaskNotificationRepository;
            if (repository != null)
            {
                var stored = await repository.GetSingleAsync(taskNotification.TaskId);
                if (stored == null)
                    repository.Insert(taskNotification);
                else if (!ReferenceEquals(stored, taskNotification))
                {
                    stored.Status = taskNotification.Status;
                    stored.ModifiedDate = taskNotification.ModifiedDate;
                }
                await repository.SaveChangesAsync();
            }
        }

        /// <summary>Prints a queued job: the order (its id in Data) is read and its order and kitchen tickets printed.</summary>
        public async Task<bool> PrintQueueCore(TaskNotificationModel taskNotification)
        {
            Guid orderId;
            if (taskNotification == null || string.IsNullOrEmpty(taskNotification.Data) || !Guid.TryParse(taskNotification.Data, out orderId))
                return false;
            try
            {
                var order = await OrderViewModel.OrderRepository.GetSingleAsync(orderId);
                if (order == null)
                    return false;
                var viewModel = new OrderViewModel();
                viewModel.Order = order;
                viewModel.Items = order.OrderDetails != null ? order.OrderDetails.ToList() : new List<OrderDetail>();
                viewModel.UpdateCalculation(false, false, false, false, true);
                viewModel.Order.OrderReceiptModel = viewModel.GenerateOrderReceiptModel();
                await PrintOrderAndKitchen(true, GeneratePrintData(viewModel));
                return true;
            }
            catch (Exception ex)
            {
                taskNotification.Message = ex.Message;
                return false;
            }
        }

        private async Task<bool> EnsurePrinterConnected(PeripheralDevice device)
        {
            if (!device.IsConnected)
                await ConnectPrinterAsync(device, false);
            return device.IsConnected;
        }

        private void PrintTicketHeader(PeripheralDevice device, string title, OrderData printData, int copyIndex, int numberOfCopies)
        {
            int rowWidth = GetRowWidth(device);
            PrinterService.SetAlignment(device, HorizontalAlignment.Center);
            PrinterService.PrintText(device, title + (numberOfCopies > 0 ? " (" + (copyIndex + 1) + "/" + (numberOfCopies + 1) + ")" : string.Empty), 2, 2);
            PrinterService.PrintEnter(device);
            PrinterService.SetAlignment(device, HorizontalAlignment.Left);
            if (printData.Order != null)
            {
                PrinterService.PrintText(device, "Order", printData.Order.OrderReference ?? printData.Order.OrderNumber.ToString(), rowWidth, true, 1, 1);
                PrinterService.PrintEnter(device);
            }
            PrinterService.PrintText(device, "Date", DateTime.Now.ToString("MM/dd/yyyy hh:mm tt"), rowWidth, true, 1, 1);
            PrinterService.PrintEnter(device);
            PrinterService.PrintLine(device);
            PrinterService.PrintEnter(device);
        }

        private void EndTicket(PeripheralDevice device)
        {
            PrinterService.FeedPaper(device);
            FeedAndPartialCutPaper(device);
            PrintBatchData(device);
        }

        /// <summary>
        /// The kitchen ticket (copy copyIndex of numberOfCopies + 1) on each kitchen printer: the items with their
        /// modifiers and notes, no prices. The first copy marks the items printed to the kitchen. The last two
        /// flags are passed by the auto-connect wrappers (AppViewModel.AutoConnectPrinting.cs); their meaning no caller shows.
        /// </summary>
        public async Task PrintKitchenCore(OrderData printData, int copyIndex = 0, int numberOfCopies = 0, bool retry = false, bool isAutomatically = false, bool flag6 = false, bool flag7 = false)
        {
            if (printData == null || printData.OrderReceiptModel == null)
                return;
            foreach (var printer in GetKitchenPrinter())
            {
                var device = printer.GetDevice();
                if (device == null)
                    continue;
                try
                {
                    if (!await EnsurePrinterConnected(device))
                        throw new Exception("Printer is not connected");
                    StartPrintBatch(device);
                    PrintTicketHeader(device, "KITCHEN", printData, copyIndex, numberOfCopies);
                    foreach (OrderReceiptTemplateRow row in printData.OrderReceiptModel.Items)
                    {
                        string indent = row.Type == "modifier" ? "  " : string.Empty;
                        PrinterService.PrintText(device, indent + row.Title, string.Empty, GetRowWidth(device), true, 1, 1);
                        PrinterService.PrintEnter(device);
                        if (!string.IsNullOrEmpty(row.KitchenSubtitle))
                        {
                            PrinterService.PrintText(device, indent + "  " + row.KitchenSubtitle, string.Empty, GetRowWidth(device), true, 1, 1);
                            PrinterService.PrintEnter(device);
                        }
                    }
                    EndTicket(device);
                    if (IsAutoDisconnect(device))
                        await DisconnectPrinterAsync(device, true, false);
                }
                catch (Exception ex)
                {
                    OnPrinterPrintFailed(device, ex, action =>
                    {
                        if (action == 0)
                            PrintKitchenCore(printData, copyIndex, numberOfCopies, true, isAutomatically, flag6, flag7);
                    });
                }
            }

            if (copyIndex == 0 && printData.Items != null)
            {
                foreach (var item in printData.Items.Where(i => i.MetaFieldsModel != null))
                    item.MetaFieldsModel.IsPrintedToKitchen = true;
            }
        }

        /// <summary>The order ticket on each order printer: the items with their values and the order total.</summary>
        public async Task PrintOrderCore(OrderData printData, bool retry = false, bool isAutomatically = false, bool alreadyConnected = false)
        {
            if (printData == null || printData.OrderReceiptModel == null)
                return;
            foreach (var printer in GetOrderPrinters())
            {
                var device = printer.GetDevice();
                if (device == null)
                    continue;
                try
                {
                    if (!alreadyConnected && !await EnsurePrinterConnected(device))
                        throw new Exception("Printer is not connected");
                    StartPrintBatch(device);
                    PrintTicketHeader(device, "ORDER", printData, 0, 0);
                    foreach (OrderReceiptTemplateRow row in printData.OrderReceiptModel.Items)
                        PrintItems(device, row, false, string.Empty, false, false);
                    PrinterService.PrintLine(device);
                    PrinterService.PrintEnter(device);
                    PrinterService.PrintText(device, printData.OrderReceiptModel.TotalTitle ?? "Total", printData.OrderReceiptModel.TotalValue ?? string.Empty, GetRowWidth(device), true, 1, 1);
                    PrinterService.PrintEnter(device);
                    EndTicket(device);
                    if (IsAutoDisconnect(device))
                        await DisconnectPrinterAsync(device, true, false);
                }
                catch (Exception ex)
                {
                    OnPrinterPrintFailed(device, ex, action =>
                    {
                        if (action == 0)
                            PrintOrderCore(printData, true, isAutomatically, false);
                    });
                }
            }
            if (printData.Items != null)
            {
                foreach (var item in printData.Items.Where(i => i.MetaFieldsModel != null))
                    item.MetaFieldsModel.IsPrintedToOrderList = true;
            }
        }

        /// <summary>
        /// The refund slip on the receipt printer: the refunded items, the order's charges, the tax refunded, the
        /// total refunded and the payments it was paid back to.
        /// </summary>
        public async void PrintRefundCore(OrderData printData, decimal totalRefundAmount, decimal taxRefund, List<OrderProperty> properties, List<Transaction> refundedTransactions, bool retry = false)
        {
            var printer = GetReceiptPrinter(false);
            var device = printer != null ? printer.GetDevice() : null;
            if (device == null || printData == null)
                return;
            try
            {
                if (!await EnsurePrinterConnected(device))
                    throw new Exception("Printer is not connected");
                StartPrintBatch(device);
                PrintTicketHeader(device, "REFUND", printData, 0, 0);
                if (printData.OrderReceiptModel != null)
                {
                    foreach (OrderReceiptTemplateRow row in printData.OrderReceiptModel.Items)
                        PrintItems(device, row, false, string.Empty, false, false);
                    PrinterService.PrintLine(device);
                    PrinterService.PrintEnter(device);
                }
                if (properties != null)
                {
                    foreach (var property in properties.Where(p => p.Type != "tax"))
                        PrintPaymentRow(device, property.Name, property.Amount);
                }
                if (taxRefund != 0)
                    PrintPaymentRow(device, "Tax Refund", taxRefund);
                PrintPaymentRow(device, "Total Refund", totalRefundAmount);
                if (refundedTransactions != null)
                {
                    foreach (var transaction in refundedTransactions)
                        PrintPaymentRow(device, "Refund " + (transaction.Gateway ?? string.Empty), transaction.Amount);
                }
                EndTicket(device);
                IsPrinting = false;
                if (IsAutoDisconnect(device))
                    await DisconnectPrinterAsync(device, true, false);
            }
            catch (Exception ex)
            {
                OnPrinterPrintFailed(device, ex, action =>
                {
                    if (action == 0)
                        PrintRefundCore(printData, totalRefundAmount, taxRefund, properties, refundedTransactions, true);
                });
            }
        }

        /// <summary>The YAP payment QR code (an image) with the order total under it, on the receipt printer.</summary>
        public async void PrintYapBarcode(byte[] data, OrderData printData, bool retry = false)
        {
            var printer = GetReceiptPrinter(false);
            var device = printer != null ? printer.GetDevice() : null;
            if (device == null || data == null)
                return;
            try
            {
                if (!await EnsurePrinterConnected(device))
                    throw new Exception("Printer is not connected");
                StartPrintBatch(device);
                PrinterService.SetAlignment(device, HorizontalAlignment.Center);
                PrinterService.PrintImage(device, data, 256, 256);
                PrinterService.PrintEnter(device);
                if (printData != null && printData.OrderReceiptModel != null)
                {
                    PrinterService.PrintText(device, printData.OrderReceiptModel.TotalTitle ?? "Total", printData.OrderReceiptModel.TotalValue ?? string.Empty, GetRowWidth(device), true, 1, 1);
                    PrinterService.PrintEnter(device);
                }
                PrinterService.SetAlignment(device, HorizontalAlignment.Left);
                EndTicket(device);
                IsPrinting = false;
                if (IsAutoDisconnect(device))
                    await DisconnectPrinterAsync(device, true, false);
            }
            catch (Exception ex)
            {
                OnPrinterPrintFailed(device, ex, action =>
                {
                    if (action == 0)
                        PrintYapBarcode(data, printData, true);
                });
            }
        }

        /// <summary>
        /// After a checkout (TransactionStatusViewModel): when the order is fulfilled at once, the fulfillment slip of
        /// its fulfilled items.
        /// </summary>
        public Task PrintFulfillment(OrderData printData)
        {
            if (printData == null || !printData.FulfillOrderAutomatically || printData.Items == null)
                return Task.CompletedTask;
            var fulfilled = printData.Items.Where(o => o.FulfillmentStatus == "fulfill").ToList();
            if (fulfilled.Count > 0)
                PrintFulfillmentCore(printData, fulfilled, false);
            return Task.CompletedTask;
        }

        /// <summary>Asks the product list's input to take the focus back (its view listens to "Focus").</summary>
        public void Focus()
        {
            OnPropertyChanged("Focus");
        }

        #endregion
    }
}
