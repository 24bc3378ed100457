/*
 * Backs the hardware list screen: it loads the current register's Peripheral records through a
 * query built from the register id, keeps their devices connected, and lets the user add, connect,
 * edit, test-print and delete them. Add, connect and delete branch on the peripheral's Type string
 * and call the matching connect or disconnect method on the shared AppViewModel. Edits open form
 * dialogs and write the changes back through the repository. The instance registers as a
 * socket-service listener when navigated to and unregisters on dispose; its connection callbacks
 * refresh the rows whose Device matches. Most list changes raise IsNoHardwareFound, which also
 * re-checks the Connect All command.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Diagnostics;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework.Identity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels;
using cyleTec.Models.FormsModel;
using cyleTec.Models;
using cyleTec.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows.Input;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Implementing IPeripheralListener lets the socket service report device connection changes.
    /// NotifyPeripheralChanged maps those reports back to the rows that own the device.
    /// </summary>
    public class HardwareListViewModel : DataListViewModelBase<Peripheral, IPeripheralRepository>,
        IPeripheralListener
    {
        /// <summary>
        /// Query for the list, built on the first read of ViewQuery and reused afterwards.
        /// </summary>
        private IQueryDefinition _viewQuery;

        public HardwareListViewModel()
        {
            AddHardwareCommand = new DelegateCommand(ExecuteAddHardware);
            // Connect All is enabled only while CanConnectAll finds at least one known device that
            // is not connected.
            ConnectAllCommand = new DelegateCommand(ExecuteConnectAll, CanConnectAll);
            
            EnableDataSynchronization = false;

            // The title is set only on phone layouts; other layouts keep the base title.
            if (this.IsPhone())
            {
                Title = "Hardware List";
            }
        }

        /// <summary>
        /// Resolved on every read; the edit dialogs use it to stamp ModifiedBy with the current
        /// account's username.
        /// </summary>
        public IAccountService AccountService { get { return GetService<IAccountService>(); } }

        public ICommand AddHardwareCommand { get; set; }

        private AppViewModel AppViewModel
        {
            // Resolved from the container on every access rather than stored in a field.
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public DelegateCommand ConnectAllCommand { get; set; }

        public bool IsNoHardwareFound
        {
            get
            {
                // Reading this property has a side effect: whenever a binding reads it,
                // ConnectAllCommand re-queries CanConnectAll. Raising IsNoHardwareFound after add,
                // delete and load therefore also refreshes the Connect All button.
                ConnectAllCommand.RaiseCanExecuteChanged();

                // Items counts as empty when it is null or not an IList. For example, null Items
                // gives true and an IList with one peripheral gives false.
                IList iList = (Items as IList);
                return (iList == null || iList.Count == 0);
            }
        }

        protected override IQueryDefinition ViewQuery
        {
            get
            {
                // The register id is read from settings only when the query is first built, so
                // later changes to the setting do not reach this cached query.
                if (_viewQuery == null)
                {
                    _viewQuery = new PeripheralQueryDefinition(GetRegisterId());
                }
                return _viewQuery;
            }
        }

        /// <summary>
        /// Reverses the listener registration made in Navigated. It then disconnects the customer
        /// display and every point_order or kitchen_display item that has a Device. Each disconnect
        /// is awaited in turn, so base.Dispose runs only after the last one finishes.
        /// </summary>
        protected override async void Dispose(bool isDisposing)
        {
            SocketService.RemoveListener(this);
            await AppViewModel.DisconnectCustomerDisplayAsync();
            if (Items != null)
            {
                foreach (Peripheral peripheral in Items)
                {
                    // Items without a Device are skipped, because those disconnect calls take the
                    // device itself.
                    if (peripheral.Type == "point_order" && peripheral.Device != null)
                    {
                        await AppViewModel.DisconnectPointOfOrderAsync(peripheral.Device);
                    }
                    if (peripheral.Type == "kitchen_display" && peripheral.Device != null)
                    {
                        await AppViewModel.DisconnectKitchenDisplayAsync(peripheral.Device);
                    }
                }
            }
            base.Dispose(isDisposing);
        }


        /// <summary>
        /// Only the "Test Print" custom action on a Peripheral is ever refused; every other
        /// parameter or action is allowed.
        /// </summary>
        protected override bool CanExecuteEditAction(object parameter)
        {
            if (parameter is EditingParameter)
            {
                EditingParameter editingParameter = parameter as EditingParameter;
                if (editingParameter.Item != null && editingParameter.Item is Peripheral && editingParameter.CustomAction == "Test Print")
                {
                    Peripheral peripheral = editingParameter.Item as Peripheral;
                    // A Device that is not connected blocks the test print unless AppViewModel
                    // reports it as auto-disconnecting. A peripheral with no Device skips this
                    // check.
                    if (peripheral.Device != null && !AppViewModel.IsAutoDisconnect(peripheral.Device) && !peripheral.Device.IsConnected)
                    {
                        return false;
                    }
                    else if (peripheral.Type != "printer" && peripheral.Type != "star_mpop"
                        || (peripheral.PropertiesModel.PrinterType != "receipt" && peripheral.PropertiesModel.PrinterType != "order_receipt"
                        && peripheral.PropertiesModel.PrinterType != "kitchen_receipt" && peripheral.PropertiesModel.PrinterType != "kitchen" && peripheral.PropertiesModel.PrinterType != "label_receipt" && peripheral.PropertiesModel.PrinterType != "all"))
                    {
                        // Because && binds tighter than ||, this is refused when the type is
                        // neither printer nor star_mpop, or when the printer type is outside the
                        // listed set. For example, a printer with PrinterType "label" or "order"
                        // is refused, while "label_receipt" passes.
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Opens the hardware chooser as a modal with a cross-dissolve. It passes along which kinds
        /// of hardware already exist.
        /// </summary>
        protected void ExecuteAddHardware(object parameter)
        {
            NavigationTarget navigationTarget = new NavigationTarget(typeof(ChooseHardwareViewModel));
            navigationTarget.Parameter.NavigationMode = Intersoft.Fensalix.NavigationMode.Modal;
            navigationTarget.Parameter.ModalTransitionStyle = Intersoft.Fensalix.ModalTransitionStyle.CrossDissolve;

            if (Items != null)
            {
                List<string> existingHardware = new List<string>();
                foreach (Peripheral peripheral in Items)
                {
                    // Printers are keyed by both type and printer type so that different printer
                    // roles stay distinct. For example, a kitchen printer gives "printer#kitchen"
                    // and a scanner gives "barcode_scanner". Duplicates are kept.
                    string key = peripheral.Type;
                    if (peripheral.Type == "printer")
                    {
                        key += "#" + peripheral.PropertiesModel.PrinterType;
                    }

                    existingHardware.Add(key);
                }

                // Data is set only when Items exists; with null Items the chooser receives no
                // list.
                navigationTarget.Parameter.Data = (object)existingHardware;
            }

            NavigationService.Navigate(navigationTarget);
        }

        public IBarcodeScannerService BarcodeScannerService
        {
            get { return ServiceProvider.GetService<IBarcodeScannerService>(); }
        }

        public IPrinterService PrinterService
        {
            get { return ServiceProvider.GetService<IPrinterService>(); }
        }

        public ISocketService SocketService
        {
            get { return ServiceProvider.GetService<ISocketService>(); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            SocketService.AddListener(this);
        }

        /// <summary>
        /// Connects a newly chosen peripheral and then stores it and adds it to the list. A failed
        /// connection only shows a toast; the peripheral is still inserted and saved. When
        /// GetDevice returns null, no activity indicator, pairing or connection attempt happens at
        /// all.
        /// </summary>
        internal async void AddPeripheral(Peripheral peripheral)
        {
            PeripheralDevice device = peripheral.GetDevice();
            if (device != null)
            {
                ActivityPresenter.Show(this.Resources.GetString("Connecting") + "...");
                // Discovery on both Bluetooth and Ethernet is stopped before connecting,
                // regardless of the device's own connection type.
                ServiceProvider.GetService<IBluetoothService>().StopDiscovery();
                ServiceProvider.GetService<IEthernetService>().StopDiscovery();

                if (device.ConnectionType == ConnectionType.Bluetooth)
                {
                    // Bluetooth devices are paired first, except those named "OBRAZO SE" or with no
                    // name, which are connected without pairing.
                    if (!string.IsNullOrEmpty(device.Name) && !device.Name.StartsWith("OBRAZO SE"))
                    {
                        // The service may be missing, in which case pairing is skipped and the
                        // connect attempt still runs.
                        IBluetoothService bluetoothService = ServiceProvider.GetService<IBluetoothService>();
                        if (bluetoothService != null)
                        {
                            bluetoothService.PairDevice(device);
                        }
                    }
                }

                // Stays false for any Type not matched below, so an unrecognised type always ends
                // in the failure toast.
                bool connected = false;
                if (peripheral.Type == "printer" || peripheral.Type == "star_mpop")
                {
                    connected = await AppViewModel.CheckConnectPrinterAsync(device);
                }
                else if (peripheral.Type == "barcode_scanner")
                {
                    connected = await AppViewModel.ConnectBarcodeScannerAsync(device);
                }
                else if (peripheral.Type == "customer_display")
                {
                    connected = await AppViewModel.EstablishCustomerDisplayConnectionAsync(device);
                }
                else if (peripheral.Type == "card_reader")
                {
                    connected = await AppViewModel.ConnectCardReaderAsync(device);
                }
                else if (peripheral.Type == "point_order")
                {
                    connected = await AppViewModel.EstablishPointOfOrderConnectionAsync(device);
                }
                else if (peripheral.Type == "kitchen_display")
                {
                    connected = await AppViewModel.EstablishKitchenDisplayConnectionAsync(device);
                }
                else if (peripheral.Type == "nfc_card_reader")
				{
					connected = await AppViewModel.ConnectNfcCardReaderAsync(device);
				}
                else if (peripheral.Type == "scale")
                {
                    connected = await AppViewModel.ConnectScaleAsync(device);
                }
                else if (peripheral.Type == "bill_acceptor")
                {
                    connected = await AppViewModel.ConnectBillAcceptorAsync(device);
                }
                else if (peripheral.Type == "edc")
                {
                    connected = await AppViewModel.ConnectEdcMandiriAsync(device);
                }
                else if (peripheral.Type == "apos_edc")
                {
                    connected = await AppViewModel.ConnectToAposEdc(device);
                }

                if (!connected)
                {
                    // The device name is appended directly to the localised text, with no
                    // separator added here.
                    ToastPresenter.Show(this.Resources.GetString("FailedToConnectTo") + device.Name);
                }
            }
            ((IEditableDataRepository<Peripheral>)Repository).Insert(peripheral);
            // The save is awaited, so the following steps run only after the repository has stored
            // the new record.
            await ((IAsyncBatchUpdate)Repository).SaveChangesAsync();

            // Runs after every add, whether or not the device connected.
            AppViewModel.StartPosServer(false);

            // Called even when nothing was shown because the device was null.
            this.ActivityPresenter.Hide();

            // The new row is added to the visible list only when Items is an ObservableCollection;
            // otherwise the list shows it after the next load.
            var mergeWithDataItems = Items as ObservableCollection<Peripheral>;
            if (mergeWithDataItems != null)
            {
                mergeWithDataItems.Add(peripheral);
            }

            OnPropertyChanged("IsNoHardwareFound");
        }

        /// <summary>
        /// Returns true only when some peripheral has a Device that is not connected. Peripherals
        /// that still have no Device after GetDevice are ignored.
        /// </summary>
        private bool CanConnectAll(object parameter)
        {
            if (Items == null || Items.Count() == 0)
            {
                /*disable if no items is available*/
                return false;
            }

            bool itemsAllConnected = true;

            foreach (Peripheral item in Items)
            {
                if (item.Device == null)
                {
                    // The return value is not used; Device is read again on the next line to
                    // decide.
                    item.GetDevice();
                }

                if (item.Device != null && !item.Device.IsConnected)
                {
                    itemsAllConnected = false;
                    break;
                }
            }
            // For example, with items whose Devices are connected, disconnected and null, the
            // second item makes this return true. If every Device is connected, or every one is
            // null, it returns false.
            return !itemsAllConnected;
        }

        /// <summary>
        /// Connects each listed peripheral one after another, awaiting each connection before the
        /// next, and refreshes each row after its attempt.
        /// </summary>
        protected async void ExecuteConnectAll(object parameter)
        {
            // The list is copied first because Items can change during the awaits, for instance if
            // a row is deleted while a connection is in progress.
            List<Peripheral> peripheralList = Items.ToList();
            
            foreach (Peripheral item in peripheralList)
            {
			    // A peripheral removed from Items since the copy was made is skipped.
			    if (Items.Contains(item))
			    {
					// Only Bluetooth devices are checked for IsConnected first; one with no
					// device yet is asked to connect. Any other interface is always asked to connect.
					if (item.InterfaceType == "bluetooth")
					{
						/*don't try to connect if its already connected*/
						if (item.Device == null || !item.Device.IsConnected)
						{
							await AppViewModel.ConnectPeripheralAsync(item);
						}
					}
					else
					{
						await AppViewModel.ConnectPeripheralAsync(item);
					}
					// Refreshes the row whether or not the connection succeeded, so its status
					// reflects the latest attempt.
					NotifyDataChanged(item);
			    }
            }
        }

        /// <summary>
        /// Handles the row actions "connect", "delete" and "test print". The action name is
        /// compared in lower case, so "Test Print" from the UI matches "test print". Any other
        /// action does nothing.
        /// </summary>
        protected override async void ExecuteEditAction(object parameter)
        {
            EditingParameter editingParameter = parameter as EditingParameter;
            if (editingParameter != null)
            {
                string editAction = editingParameter.CustomAction.ToLowerInvariant();
                if (editAction == "connect")
                {
                    Peripheral peripheral = editingParameter.Item as Peripheral;
					// Follows the same rule as Connect All: only Bluetooth peripherals are checked
					// for an existing connection first.
					if (peripheral.InterfaceType == "bluetooth")
					{
						/*don't try to connect if its already connected*/
						if (peripheral.Device == null || !peripheral.Device.IsConnected)
						{
							await AppViewModel.ConnectPeripheralAsync(peripheral);
						}
					}
					else
					{
						await AppViewModel.ConnectPeripheralAsync(peripheral);
					}
					NotifyDataChanged(peripheral);
                }
                else if (editAction == "delete")
                {
                    Peripheral peripheral = editingParameter.Item as Peripheral;
                    if (peripheral != null)
                    {
                        // The row is removed from the screen before the repository delete, so the
                        // list updates without waiting for the save.
                        var mergeWithDataItems = this.Items as ObservableCollection<Peripheral>;
                        if (mergeWithDataItems != null)
                        {
                            mergeWithDataItems.Remove(peripheral);
                        }

                        OnPropertyChanged("IsNoHardwareFound");

                        ((IEditableDataRepository<Peripheral>)Repository).Delete(peripheral);
                        // The save is awaited before disconnecting, so the record is gone by the
                        // time the device is released.
                        await ((IAsyncBatchUpdate)Repository).SaveChangesAsync();

                        // The device is obtained after deletion; if it is null, no disconnect is
                        // attempted.
                        PeripheralDevice device = peripheral.GetDevice();
                        if (device != null)
                        {
                            // Printer, point_order and kitchen_display disconnect the specific
                            // device. The other known types disconnect AppViewModel's single
                            // device of that kind without passing a device. Unknown types are only
                            // deleted.
                            switch (peripheral.Type)
                            {
                                case "printer":
                                case "star_mpop":
                                    await AppViewModel.DisconnectPrinterAsync(device, false, false);
                                    break;
                                case "barcode_scanner":
                                    await AppViewModel.DisconnectBarcodeScannerAsync();
                                    break;
                                case "card_reader":
                                    await AppViewModel.DisconnectCardReaderAsync();
                                    break;
                                case "customer_display":
                                    await AppViewModel.DisestablishCustomerDisplayConnectionAsync();
                                    break;
                                case "point_order":
                                    await AppViewModel.DisestablishPointOfOrderConnectionAsync(device);
                                    break;
                                case "kitchen_display":
                                    await AppViewModel.DisestablishKitchenDisplayConnectionAsync(device);
                                    break;
								case "nfc_card_reader":
									await AppViewModel.DisconnectNfcCardReaderAsync();
									break;
                                case "scale":
                                	await AppViewModel.DisconnectScalesAsync();
                                	break;
                                case "bill_acceptor":
                                	await AppViewModel.DisconnectBillAcceptorAsync();
                                	break;
                                case "edc":
                                	await AppViewModel.DisconnectEdcMandiriAsync();
                                	break;
                                case "apos_edc":
                                	await AppViewModel.DisconnectAposEdcAsync();
                                	break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                else if (editAction == "test print")
                {
                	// Only the printer type "kitchen", in any letter case, uses the kitchen test
                	// page; all other printer types use the general test print. Neither call is
                	// given a parameter.
                	if ((editingParameter.Item as Peripheral).PropertiesModel.PrinterType.ToLower() == "kitchen")
					{
						AppViewModel.ExecutePrintKitchenTest(null);
					}
					else
					{
                    	AppViewModel.ExecutePrintTest(null);
					}
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog that matches the peripheral's Type. Types not listed here, such as
        /// scale or bill_acceptor, get no editor, and the base selection logic runs in every case.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            Peripheral peripheral = parameter as Peripheral;
            if (peripheral != null)
            {
                if (peripheral.Type == "printer")
                {
                    EditPrinter(peripheral);
                }
                else if (peripheral.Type == "star_mpop")
                {
                    EditMPop(peripheral);
                }
                else if (peripheral.Type == "barcode_scanner")
                {
                    EditNotPrinterPeriperal(peripheral, typeof(AddNewBarcodeScannerViewModel));
                }
                else if (peripheral.Type == "point_order")
                {
                    EditNotPrinterPeriperal(peripheral, typeof(AddNewPointOfOrderViewModel));
                }
                else if (peripheral.Type == "card_reader")
                {
                    EditNotPrinterPeriperal(peripheral, typeof(AddNewCardReaderViewModel));
                }
                else if (peripheral.Type == "customer_display")
                {
                    EditNotPrinterPeriperal(peripheral, typeof(AddNewCustomerDisplayViewModel));
                }
                else if (peripheral.Type == "kitchen_display")
                {
                    EditNotPrinterPeriperal(peripheral, typeof(AddNewKitchenDisplayViewModel));
                }
            }
            // Runs after the edit dialog has been shown, and also for null or non-Peripheral
            // parameters.
            base.ExecuteSelect(parameter);
        }

        /// <summary>
        /// Edits a non-printer peripheral in the given form view model. Only Name is written back
        /// on OK, even though the form also shows address and port.
        /// </summary>
        private void EditNotPrinterPeriperal(Peripheral peripheral, Type type)
        {
            // Port falls back to 0 when the peripheral has no properties.
            AddNewHardwareFormModel data = new AddNewHardwareFormModel
            {
                Name = peripheral.Name,
                HardwareAddress = peripheral.Address,
                Port = peripheral.PropertiesModel != null ? peripheral.PropertiesModel.Port : 0
            };
            NavigationTarget navigationTarget = new NavigationTarget(type);
            navigationTarget.Parameter.Data = data;
            DialogPresenter.Show(navigationTarget, new DialogOptions(this.Resources.GetString("Edit")),
                dialogResult =>
                {
                    // Cancelling the dialog leaves the peripheral and repository untouched.
                    if (dialogResult.Button == DialogButton.Ok)
                    {
                        IAccount account = AccountService.GetAccount();
                        peripheral.ModifiedBy = account.Username;
                        peripheral.ModifiedDate = DateTime.Now;
                        peripheral.Name = data.Name;

                        ((IEditableDataRepository<Peripheral>)Repository).Update(peripheral);
                        ((IAsyncBatchUpdate)Repository).SaveChangesAsync();

                        // Raised after the save has been started, so the row shows the new name.
                        OnDataChanged(peripheral);
                    }
                });
        }

        /// <summary>
        /// Fills the printer form from the peripheral's stored properties, shows it as a dialog,
        /// and on OK copies the edited values back, saves them and passes the printer to
        /// AppViewModel.EditPrinter.
        /// </summary>
        private void EditPrinter(Peripheral peripheral)
        {
            List<PrinterTypeModel> printerTypes = new List<PrinterTypeModel>();
            // These checks include the printer being edited, since it is also in Items.
            bool hasReceiptPrinter = this.Items.Any(p => p.Type == "printer" && p.PropertiesModel.PrinterType == "receipt");
            bool hasOrderPrinter = this.Items.Any(p => p.Type == "printer" && p.PropertiesModel.PrinterType == "order");

            // Receipt and Order each stay exclusive to one printer. For example, if printer A is
            // the receipt printer, editing kitchen printer B offers no Receipt option, while
            // editing A still offers it. The other types are always offered.
            if (!hasReceiptPrinter || peripheral.PropertiesModel.PrinterType == "receipt")
                printerTypes.Add(PrinterTypeModel.Receipt);
            if (!hasOrderPrinter || peripheral.PropertiesModel.PrinterType == "order")
                printerTypes.Add(PrinterTypeModel.Order);
            printerTypes.Add(PrinterTypeModel.Fulfillment);
            printerTypes.Add(PrinterTypeModel.Kitchen);
            printerTypes.Add(PrinterTypeModel.KitchenAndReceipt);
            printerTypes.Add(PrinterTypeModel.OrderAndReceipt);
            printerTypes.Add(PrinterTypeModel.All);
            printerTypes.Add(PrinterTypeModel.Label);
            printerTypes.Add(PrinterTypeModel.LabelAndReceipt);

            PeripheralProperties properties = peripheral.PropertiesModel;
            // Receipt is the default, so a stored "receipt", or any value not matched below, opens
            // the form on Receipt.
            var printerType = PrinterTypeModel.Receipt;
            if (properties.PrinterType == "order")
            {
                printerType = PrinterTypeModel.Order;
            }
            else if (properties.PrinterType == "kitchen")
            {
                printerType = PrinterTypeModel.Kitchen;
            }
            else if (properties.PrinterType == "all")
            {
                printerType = PrinterTypeModel.All;
            }
            else if (properties.PrinterType == "kitchen_receipt")
            {
                printerType = PrinterTypeModel.KitchenAndReceipt;
            }
            else if (properties.PrinterType == "order_receipt")
            {
                printerType = PrinterTypeModel.OrderAndReceipt;
            }
            else if (properties.PrinterType == "label")
            {
                printerType = PrinterTypeModel.Label;
            }
            else if (properties.PrinterType == "fulfillment")
            {
                printerType = PrinterTypeModel.Fulfillment;
            }
            else if (properties.PrinterType == "label_receipt")
            {
                printerType = PrinterTypeModel.LabelAndReceipt;
            }

            int port = properties.Port;
            // A stored port of zero or below is shown as 9100; for example, 0 becomes 9100 and 515
            // stays 515.
            if (port <= 0)
            {
                port = 9100;
            }
            // "80mm" maps to Wide paper; any other value, including null, maps to Narrow.
            AddNewHardwareFormModel data = new AddNewHardwareFormModel
            {
                Name = peripheral.Name,
                Port = port,
                PaperSizeModel = properties.PaperSize == "80mm" ? PaperSizeModel.Wide : PaperSizeModel.Narrow,
                PrinterTypes = printerTypes,
                PrinterTypeModel = printerType
            };
            // Font, batching, delay and label settings are copied into the form so the dialog
            // opens with the current values.
            data.PrintEachItemSeparately = properties.PrintEachItemSeparately;
            data.UseLargerFont = properties.UseLargerFont;
            data.BatchPrinting = properties.BatchPrinting;
            data.PrintEnterInLargerFont = properties.PrintEnterInLargerFont;
            data.DisableDelay = properties.DisableDelay;
            data.LabelHeight = properties.LabelHeight;
            data.LabelWidth = properties.LabelWidth;
            data.LabelGap = properties.LabelGap;
            data.LabelReferenceX = properties.LabelReferenceX;
            data.LabelReferenceY = properties.LabelReferenceY;
            data.EnableLabelDelay = properties.EnableLabelDelay;

            // An interface type other than bluetooth, ethernet or usb leaves the form's interface
            // type and addresses at their defaults.
            if (peripheral.InterfaceType == "bluetooth")
            {
                data.InterfaceTypeModel = InterfaceTypeModel.Bluetooth;
            }
            else if (peripheral.InterfaceType == "ethernet")
            {
                data.InterfaceTypeModel = InterfaceTypeModel.Ethernet;
            }
            else if (peripheral.InterfaceType == "usb")
            {
                data.InterfaceTypeModel = InterfaceTypeModel.Usb;
            }

            if (peripheral.InterfaceType == "bluetooth")
            {
                data.HardwareAddress = peripheral.Address;
            }
            else if (peripheral.InterfaceType == "ethernet")
            {
                // For Ethernet printers, Address holds the IP address and the hardware address is
                // kept separately in the properties.
                data.IpAddress = peripheral.Address;
                data.HardwareAddress = properties.HardwareAddress;
            }
            else if (peripheral.InterfaceType == "usb")
            {
                data.HardwareAddress = peripheral.Address;
            }

            if (peripheral.PropertiesModel.PrinterProductTypes != null && peripheral.PropertiesModel.PrinterProductTypes.Count > 0)
            {
                // The form gets its own list, so changes in the dialog do not alter the stored
                // collection.
                data.ProductTypes = peripheral.PropertiesModel.PrinterProductTypes.ToList();
            }

            if (peripheral.PropertiesModel.PrinterOrderTypes != null && peripheral.PropertiesModel.PrinterOrderTypes.Count > 0)
            {
                List<ExpressOrderTypeDisplay> orderTypes = new List<ExpressOrderTypeDisplay>();
                // Stored order types are converted one by one into the display type the form uses,
                // keeping name and value.
                foreach (cyleTec.DomainModels.PrinterOrderTypeDisplay orderType in peripheral.PropertiesModel.PrinterOrderTypes)
                {
                    ExpressOrderTypeDisplay type = new ExpressOrderTypeDisplay(orderType.Name, orderType.Value);
                    orderTypes.Add(type);
                }
                data.OrderTypes = orderTypes;
            }

            NavigationTarget navigationTarget = new NavigationTarget(typeof(AddNewPrinterViewModel));
            navigationTarget.Parameter.Data = data;
            DialogPresenter.Show(navigationTarget, new DialogOptions(this.Resources.GetString("Edit")),
                dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.Ok)
                    {
                        IAccount account = AccountService.GetAccount();
                        peripheral.ModifiedBy = account.Username;
                        peripheral.ModifiedDate = DateTime.Now;
                        // PropertiesModel is cleared here and set back to the same, now updated,
                        // properties object once all edits are applied.
                        peripheral.PropertiesModel = null;

                        // Paper size, printer type and label settings are read from the form data.
                        properties.PaperSize = data.PaperSize;
                        properties.PrinterType = data.PrinterType;
                        properties.LabelHeight = data.LabelHeight;
                        properties.LabelWidth = data.LabelWidth;
                        properties.LabelGap = data.LabelGap;
                        properties.LabelReferenceX = data.LabelReferenceX;
                        properties.LabelReferenceY = data.LabelReferenceY;
                        properties.EnableLabelDelay = data.EnableLabelDelay;

                        // The dialog's view model supplies the selected product and order types
                        // and the print options; if it is not an AddNewPrinterViewModel, those
                        // stored values stay unchanged.
                        AddNewPrinterViewModel viewModel = dialogResult.ViewModel as AddNewPrinterViewModel;
                        if (viewModel != null && viewModel.SelectedProductTypes != null)
                        {
                            List<ProductType> selectedProductTypes = new List<ProductType>();
                            foreach (ProductType productType in viewModel.SelectedProductTypes)
                            {
                                // Each selected product type is cloned before storing, so the
                                // printer's list does not hold the dialog's own objects.
                                ProductType clone = productType.Clone<ProductType>();
                                selectedProductTypes.Add(clone);
                            }
                            properties.PrinterProductTypes = selectedProductTypes;
                        }

                        if (viewModel != null && viewModel.SelectedOrderTypes != null)
                        {
                            List<PrinterOrderTypeDisplay> orderTypeDisplays = new List<PrinterOrderTypeDisplay>();
                            foreach (ExpressOrderTypeDisplay orderType in viewModel.SelectedOrderTypes)
                            {
                                // Selected order types are converted back into the stored type,
                                // with name and value copied.
                                orderTypeDisplays.Add(new PrinterOrderTypeDisplay(orderType.Name, orderType.Value));
                            }
                            properties.PrinterOrderTypes = orderTypeDisplays;
                        }

                        if (viewModel != null && viewModel.Item != null)
                        {
                            // These print options are taken from the dialog's Item rather than
                            // from the form data.
                            properties.PrintEachItemSeparately = viewModel.Item.PrintEachItemSeparately;
                            properties.UseLargerFont = viewModel.Item.UseLargerFont;
                            properties.BatchPrinting = viewModel.Item.BatchPrinting;
                            properties.PrintEnterInLargerFont = viewModel.Item.PrintEnterInLargerFont;
                            properties.DisableDelay = viewModel.Item.DisableDelay;
                        }

                        peripheral.PropertiesModel = properties;
                        peripheral.Name = data.Name;

                        ((IEditableDataRepository<Peripheral>)Repository).Update(peripheral);
                        ((IAsyncBatchUpdate)Repository).SaveChangesAsync();

                        OnDataChanged(peripheral);
                        // Called after the row is refreshed so AppViewModel can apply the new
                        // printer settings.
                        AppViewModel.EditPrinter(peripheral);
                    }
                });
        }

        /// <summary>
        /// Works like EditPrinter but for star_mpop devices. It offers no label types, always shows
        /// Bluetooth with the peripheral's address, shows the last connection error, and writes
        /// back fewer settings.
        /// </summary>
        private void EditMPop(Peripheral peripheral)
        {
            List<PrinterTypeModel> printerTypes = new List<PrinterTypeModel>();
            bool hasReceiptPrinter = this.Items.Any(p => p.Type == "printer" && p.PropertiesModel.PrinterType == "receipt");
            bool hasOrderPrinter = this.Items.Any(p => p.Type == "printer" && p.PropertiesModel.PrinterType == "order");

            // Receipt and Order stay exclusive in the same way as in EditPrinter, judged against
            // printers of Type "printer" only.
            if (!hasReceiptPrinter || peripheral.PropertiesModel.PrinterType == "receipt")
                printerTypes.Add(PrinterTypeModel.Receipt);
            if (!hasOrderPrinter || peripheral.PropertiesModel.PrinterType == "order")
                printerTypes.Add(PrinterTypeModel.Order);
            printerTypes.Add(PrinterTypeModel.Fulfillment);
            printerTypes.Add(PrinterTypeModel.Kitchen);
            printerTypes.Add(PrinterTypeModel.KitchenAndReceipt);
            printerTypes.Add(PrinterTypeModel.OrderAndReceipt);
            printerTypes.Add(PrinterTypeModel.All);

            PeripheralProperties properties = peripheral.PropertiesModel;
            // Receipt is the default for "receipt" and for any unmatched value, including label
            // types.
            var printerType = PrinterTypeModel.Receipt;
            if (properties.PrinterType == "order")
            {
                printerType = PrinterTypeModel.Order;
            }
            else if (properties.PrinterType == "kitchen")
            {
                printerType = PrinterTypeModel.Kitchen;
            }
            else if (properties.PrinterType == "all")
            {
                printerType = PrinterTypeModel.All;
            }
            else if (properties.PrinterType == "kitchen_receipt")
            {
                printerType = PrinterTypeModel.KitchenAndReceipt;
            }
            else if (properties.PrinterType == "order_receipt")
            {
                printerType = PrinterTypeModel.OrderAndReceipt;
            }
            else if (properties.PrinterType == "fulfillment")
            {
                printerType = PrinterTypeModel.Fulfillment;
            }

            // The form is fixed to Bluetooth with the stored address; no port or IP address is
            // shown.
            AddNewHardwareFormModel data = new AddNewHardwareFormModel
            {
                Name = peripheral.Name,
                InterfaceTypeModel = InterfaceTypeModel.Bluetooth,
                HardwareAddress = peripheral.Address,
                PrinterTypes = printerTypes,
                PrinterTypeModel = printerType,
                PaperSizeModel = properties.PaperSize == "80mm" ? PaperSizeModel.Wide : PaperSizeModel.Narrow
            };
            data.PrintEachItemSeparately = properties.PrintEachItemSeparately;
            data.UseLargerFont = properties.UseLargerFont;

            if (peripheral.PropertiesModel.PrinterProductTypes != null && peripheral.PropertiesModel.PrinterProductTypes.Count > 0)
            {
                data.ProductTypes = peripheral.PropertiesModel.PrinterProductTypes.ToList();
            }

            // The error message is shown only when the device, its connection and a recorded error
            // all exist.
            if (peripheral.Device != null && peripheral.Device.Connection != null && peripheral.Device.Connection.LastConnectionError != null)
            {
                data.LastException = peripheral.Device.Connection.LastConnectionError.Message;
            }

            NavigationTarget navigationTarget = new NavigationTarget(typeof(AddNewStarMPopViewModel));
            navigationTarget.Parameter.Data = data;
            DialogPresenter.Show(navigationTarget, new DialogOptions(this.Resources.GetString("Edit")),
                dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.Ok)
                    {
                        IAccount account = AccountService.GetAccount();
                        peripheral.ModifiedBy = account.Username;
                        peripheral.ModifiedDate = DateTime.Now;
                        // As in EditPrinter, the same properties object is cleared, updated and
                        // then reassigned.
                        peripheral.PropertiesModel = null;

                        // Only paper size and printer type come from the form data; product types
                        // and the two print options come from the dialog's view model.
                        properties.PaperSize = data.PaperSize;
                        properties.PrinterType = data.PrinterType;

                        AddNewStarMPopViewModel viewModel = dialogResult.ViewModel as AddNewStarMPopViewModel;
                        if (viewModel != null && viewModel.SelectedProductTypes != null)
                        {
                            List<ProductType> selectedProductTypes = new List<ProductType>();
                            foreach (ProductType productType in viewModel.SelectedProductTypes)
                            {
                                // Product types are cloned so the stored list holds its own
                                // objects.
                                ProductType clone = productType.Clone<ProductType>();
                                selectedProductTypes.Add(clone);
                            }
                            properties.PrinterProductTypes = selectedProductTypes;
                        }
                        if (viewModel != null && viewModel.Item != null)
                        {
                            properties.PrintEachItemSeparately = viewModel.Item.PrintEachItemSeparately;
                            properties.UseLargerFont = viewModel.Item.UseLargerFont;
                        }

                        peripheral.PropertiesModel = properties;
                        peripheral.Name = data.Name;
                        ((IEditableDataRepository<Peripheral>)Repository).Update(peripheral);
                        ((IAsyncBatchUpdate)Repository).SaveChangesAsync();

                        OnDataChanged(peripheral);
                        // The edited device is passed to AppViewModel.EditPrinter in the same way
                        // as a regular printer.
                        AppViewModel.EditPrinter(peripheral);
                    }
                });
        }

        /// <summary>
        /// Returns Guid.Empty when the settings are not resolved or RegisterId is not a valid GUID,
        /// because TryParse leaves the out value empty on failure.
        /// </summary>
        protected Guid GetRegisterId()
        {
            Guid registerId = Guid.Empty;

            CommerceAppSettings commerceAppSettings = Container.Current.Resolve<CommerceAppSettings>();
            if (commerceAppSettings != null)
            {
                Guid.TryParse(commerceAppSettings.RegisterId, out registerId);
            }

            return registerId;
        }

        /// <summary>
        /// After the base class applies the loaded data and the empty-state flag is raised, each
        /// loaded peripheral that has no Device yet gets a connection attempt. Peripherals that
        /// already have a Device are not reconnected.
        /// </summary>
        protected override async void OnDataLoaded(ISelectResult<Peripheral> selectResult, DataLoadingMode loadingMode)
        {
            base.OnDataLoaded(selectResult, loadingMode);
            OnPropertyChanged("IsNoHardwareFound");

            foreach (Peripheral item in selectResult.Items)
            {
                if (item.Device == null)
                {
                    // Attempts run one at a time in load order; each waits for the previous one to
                    // finish.
                    await AppViewModel.ConnectPeripheralAsync(item);
                }
            }
        }

        /// <summary>
        /// Refreshes every row whose Device equals the reported device, so several rows sharing one
        /// device all update. A device that matches no row does nothing.
        /// </summary>
        private void NotifyPeripheralChanged(PeripheralDevice device)
        {
            List<Peripheral> peripherals = Items.Where(o => o.Device == device).ToList();
            if (peripherals != null && peripherals.Count > 0)
            {
                foreach (Peripheral peripheral in peripherals)
                {
                    NotifyDataChanged(peripheral);
                }
            }
        }

        /// <summary>
        /// Shows the connecting state in the matching rows.
        /// </summary>
        public void OnConnecting(PeripheralDevice device)
        {
            NotifyPeripheralChanged(device);
        }

        /// <summary>
        /// Shows the connected state in the matching rows; together with Navigated this keeps row
        /// status live while the screen is open.
        /// </summary>
        public void OnConnected(PeripheralDevice device)
        {
            NotifyPeripheralChanged(device);
        }

        /// <summary>
        /// Shows the disconnected state in the matching rows.
        /// </summary>
        public void OnDisconnected(PeripheralDevice device)
        {
            NotifyPeripheralChanged(device);
        }

        /// <summary>
        /// Incoming device messages leave the list unchanged.
        /// </summary>
        public void OnMessageReceived(PeripheralDevice device, string message)
        {
        }
    }
}
