/*
 * Finds printers by three routes: Ethernet discovery on port 9100, Bluetooth devices already
 * paired for a fixed UUID, and available USB devices. It then turns the chosen printer into a
 * printer editor form. Navigated first builds the list of printer roles from the caller's string
 * list, then calls the base navigation, which starts loading. Ethernet devices arrive through
 * OnDeviceFound, while paired Bluetooth and USB devices are added once loading finishes. Selecting
 * a device whose name lacks a known prefix asks for confirmation before ExecuteSelectCore fills
 * the form from the device's interface type and address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.CrossConnect.Commerce.Configuration;
using Intersoft.CrossConnect.Commerce.Resources;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models.FormsModel;

namespace cyleTec.Core.ViewModels
{
    public class FindPrinterViewModel : FindEthernetHardwareViewModel
    {
        /// <summary>
        /// Printer roles offered in the forms. Navigated sets them before loading starts, and both
        /// form builders call FirstOrDefault on them, so they must be set before any form is built.
        /// </summary>
        List<PrinterTypeModel> AvailablePrinterTypes
        {
            get;
            set;
        }

        public FindPrinterViewModel()
        {
            Title = Resources.GetString("AddPrinter");
        }

        public override string AddDeviceText
        {
            get
            {
                return Resources.GetString("AddPrinter");
            }
        }

        /// <summary>
        /// Looked up from the service provider on each read.
        /// </summary>
        public IBluetoothService BluetoothService
        {
            get
            {
                return ServiceProvider.GetService<IBluetoothService>();
            }
        }

        public IUsbService UsbService
        {
            get
            {
                return ServiceProvider.GetService<IUsbService>();
            }
        }

        /// <summary>
        /// Builds a Bluetooth printer entry whose properties carry the same fixed UUID used to list
        /// paired devices, plus the device's hardware address.
        /// </summary>
        protected virtual Peripheral CreateBluetoothPeripheral(PeripheralDevice device, string peripheralType)
        {
            var peripheral = CreatePeripheral(peripheralType, "bluetooth");

            peripheral.Name = device.Name;
            peripheral.Address = device.Address;

            peripheral.PropertiesModel =
                new PeripheralProperties
                {
                    Uuid = "00001101-0000-1000-8000-00805f9b34fb",
                    HardwareAddress = device.HardwareAddress
                };

            return peripheral;
        }

        /// <summary>
        /// Like the Bluetooth builder, but tagged "usb" and without a UUID. AddPeripheral does not
        /// block a new entry whose address matches a saved USB peripheral.
        /// </summary>
        protected virtual Peripheral CreateUsbPeripheral(PeripheralDevice device, string peripheralType)
        {
            var peripheral = CreatePeripheral(peripheralType, "usb");

            peripheral.Name = device.Name;
            peripheral.Address = device.Address;

            peripheral.PropertiesModel =
                new PeripheralProperties
                {
                    HardwareAddress = device.HardwareAddress
                };

            return peripheral;
        }

        /// <summary>
        /// The hand-entry form starts as Ethernet on port 9100, with narrow paper and the first
        /// available role selected, or no role if the list is empty.
        /// </summary>
        protected override AddNewHardwareFormModel InitializeAddCustomHardware()
        {
            var model = new AddNewHardwareFormModel
            {
                IsCustom = true,

                InterfaceTypeModel = InterfaceTypeModel.Ethernet,

                Port = 9100,

                PaperSizeModel = PaperSizeModel.Narrow,

                PrinterTypes = AvailablePrinterTypes,

                PrinterTypeModel = AvailablePrinterTypes.FirstOrDefault()
            };

            return model;
        }

        /// <summary>
        /// This override does not call the base ExecuteSelect, so selecting a printer opens the
        /// editor instead of handing the peripheral back to the hardware list.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            var peripheral = parameter as Peripheral;

            if (peripheral != null)
            {
                var allowed = false;
                var name = peripheral.Name;

                // Prefix checks are case-sensitive, and "RP" already covers "RPP". For example,
                // "KP80-X" goes straight through, while "Generic 58" triggers the prompt.
                if (name.StartsWith("Printer") || name.StartsWith("KP80") || name.StartsWith("FK80") ||name.StartsWith("Feasycom")
                    || name.StartsWith("BT Printer") || name.StartsWith("BTPrinter") || name.StartsWith("RPP") ||  name.StartsWith("RP")
                    || name.StartsWith("BTPRT") || name.StartsWith("T12") || name.StartsWith("InnerPrinter") || name.StartsWith("4B-2054L"))
                {
                    allowed = true;
                }

                if (!allowed)
                {
                    // Show returns right away. The editor opens only from the callback, and only
                    // when the chosen action is the Yes text; choosing No does nothing.
                    var confirmation = new Action(() => { ExecuteSelectCore(peripheral); });

                    var yes = Resources.GetString("Yes");
                    var no  = Resources.GetString("No");

                    var actions = new string[] { yes, no };

                    MessagePresenter.Show("This printer is not officially supported by cyleTec. Some functions might not work properly such as printing logo or images. Please use with caution.\n\nContinue to add this printer? ",
                        Resources.GetString("Confirmation"), actions, resultIndex =>
                        {
                            // The answer is matched by its localized text, taken from the same
                            // actions array shown in the dialog.
                            if (actions[resultIndex] == yes)
                            {
                                confirmation();
                                return;
                            }
                        });

                    return;
                }



                ExecuteSelectCore(peripheral);
            }
        }

        /// <summary>
        /// A port of zero or less falls back to 9100, so an entry whose properties carry no port
        /// gets the Ethernet default. Label settings start at fixed values: 40 wide, 30 high, a gap
        /// of 2, and reference point 0, 10.
        /// </summary>
        public void ExecuteSelectCore(Peripheral peripheral)
        {
            var properties = peripheral.PropertiesModel;

            var port = properties.Port;

            if (port <= 0)
            {
                port = 9100;
            }

            var model =
                new AddNewHardwareFormModel
            {
                Name = peripheral.Name,

                Port = port,

                PaperSizeModel = PaperSizeModel.Narrow,

                PrinterTypes = AvailablePrinterTypes,

                PrinterTypeModel = AvailablePrinterTypes.FirstOrDefault(),

                LabelHeight = 30,
                LabelWidth = 40,
                LabelGap = 2,
                LabelReferenceX = 0,
                LabelReferenceY = 10
            };

            // Any interface type other than these three leaves InterfaceTypeModel at its default.
            if (peripheral.InterfaceType == "bluetooth")
            {
                model.InterfaceTypeModel = InterfaceTypeModel.Bluetooth;
            }
            else if (peripheral.InterfaceType == "ethernet")
            {
                model.InterfaceTypeModel = InterfaceTypeModel.Ethernet;
            }
            else if (peripheral.InterfaceType == "usb")
            {
                model.InterfaceTypeModel = InterfaceTypeModel.Usb;
            }

            model.PrintEachItemSeparately = true;

            // For Bluetooth and USB, the peripheral's Address goes into HardwareAddress. For
            // Ethernet, Address goes into IpAddress and HardwareAddress comes from the properties.
            if (peripheral.InterfaceType == "bluetooth")
            {
                model.HardwareAddress = peripheral.Address;
            }
            else if (peripheral.InterfaceType == "ethernet")
            {
                model.IpAddress = peripheral.Address;
                model.HardwareAddress = properties.HardwareAddress;
            }
            else if (peripheral.InterfaceType == "usb")
            {
                model.HardwareAddress = peripheral.Address;
            }

            NavigateToEditor(model);
        }
        protected override Task<IEnumerable<Peripheral>> LoadDataAsync()
        {
            // Discovery listens on 9100, the same port used for hand entry and as the fallback in
            // ExecuteSelectCore.
            EthernetService.StartDiscovery(9100, this);

            return base.LoadDataAsync();
        }



        protected override Type EditorType
        {
            get
            {
                return typeof(AddNewPrinterViewModel);
            }
        }

        /// <summary>
        /// Roles from the caller's list are added in a fixed order, whatever order the list has,
        /// and Label, LabelAndReceipt and Fulfillment are always appended after them. For example,
        /// ["kitchen","receipt"] yields Receipt, Kitchen, Label, LabelAndReceipt, Fulfillment. When
        /// the data is not a string list, the role list stays empty.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            var list = new List<PrinterTypeModel>();
            var items = parameter.Data as List<string>;

            if (items != null)
            {
                if (items.Contains("receipt"))
                {
                    list.Add(PrinterTypeModel.Receipt);
                }

                if (items.Contains("order"))
                {
                    list.Add(PrinterTypeModel.Order);
                }

                if (items.Contains("kitchen"))
                {
                    list.Add(PrinterTypeModel.Kitchen);
                }

                if (items.Contains("kitchen_receipt"))
                {
                    list.Add(PrinterTypeModel.KitchenAndReceipt);
                }

                if (items.Contains("order_receipt"))
                {
                    list.Add(PrinterTypeModel.OrderAndReceipt);
                }

                if (items.Contains("all"))
                {
                    list.Add(PrinterTypeModel.All);
                }

                list.Add(PrinterTypeModel.Label);
                list.Add(PrinterTypeModel.LabelAndReceipt);
                list.Add(PrinterTypeModel.Fulfillment);
            }

            AvailablePrinterTypes = list;

            // Called last, so the roles exist before loading and any form building begin.
            base.Navigated(parameter);
        }

        /// <summary>
        /// Runs the base first to clear IsLoading. It then adds each paired Bluetooth device and
        /// each USB device, each subject to AddPeripheral's address check.
        /// </summary>
        protected override void OnDataLoaded(IEnumerable<Peripheral> items)
        {
            base.OnDataLoaded(items);

            foreach (var device in BluetoothService.GetPairedDevices("00001101-0000-1000-8000-00805f9b34fb"))
            {
                var peripheral = CreateBluetoothPeripheral(device, "printer");

                AddPeripheral(peripheral);
            }

            foreach (var device in UsbService.GetAvailableDevices())
            {
                var peripheral = CreateUsbPeripheral(device, "printer");

                AddPeripheral(peripheral);
            }
        }



        protected override void OnDeviceFound(PeripheralDevice device)
        {
            base.OnDeviceFound(device);

            var peripheral = CreatePeripheral(device, "printer");
            // Ethernet entries get port 9100 here, and ExecuteSelectCore keeps that port.
            peripheral.PropertiesModel = new PeripheralProperties { HardwareAddress = device.HardwareAddress, Port = 9100 };

            AddPeripheral(peripheral);
        }
    }
}
