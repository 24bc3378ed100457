/*
 * Builds the menu of hardware kinds a user can still add, then acts on the kind the user picks.
 * Navigated gets the calling HardwareListViewModel as its sender and the keys of already
 * configured peripherals as its data. It starts from a base set of keys, adds keys that depend on
 * enabled features or business type, and drops kinds already present. It then turns the remaining
 * keys into HardwareType rows. ExecuteSelect depends on the SenderViewModel that Navigated stored,
 * so Navigated must run first.
 */
namespace cyleTec.Core.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.ViewModels;
    using Intersoft.Fensalix.Services.Connectivity;
    using Intersoft.Fensalix.Services.Connectivity.Peripheral;
    using cyleTec.Models;
    using System.Xml.Linq;
    using Intersoft.Fensalix.Services.Barcode;
    using Intersoft.Fensalix.Logging;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.SQLite;
    using System.Collections.ObjectModel;
    using Intersoft.Fensalix.Threading;
    using cyleTec.DomainModels;
    using cyleTec.DomainModels.Commerce;
    using Intersoft.Fensalix.Services.ImageLoader;
    using Intersoft.Fensalix.Services;
    using Intersoft.AppFramework;
    using cyleTec.Services;

    /// <summary>
    /// Lists HardwareType rows. Selecting a row either opens that kind's finder screen or, for the
    /// bill acceptor, adds the device at once.
    /// </summary>
    public class ChooseHardwareViewModel : ListViewModelBase<HardwareType>
    {
        public ChooseHardwareViewModel()
        {
            Title = Resources.GetString("AddHardware");
        }

        public cyleTec.DomainModels.Commerce.Peripheral SelectedHardware { get; set; }

        internal HardwareListViewModel SenderViewModel { get; set; }

        /// <summary>
        /// The bill acceptor is matched by its display Name, so that string must stay the same as
        /// the one Navigated gives the row. Selecting it skips navigation: a peripheral with a
        /// fixed device id on a COM port is built and handed straight to the sender list. Every
        /// other kind opens its ViewModelType and passes the row's Data as the navigation data.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            var hardwareType = parameter as HardwareType;
            if (hardwareType != null)
            {
                if (hardwareType.Name == "Bill Acceptor")
                {
                    var di = new PeripheralDevice("BA08", "COM");

                    var p = new FindSerialHardwareViewModel().CreatePeripheral(di, "bill_acceptor");
                    // SenderViewModel comes from Navigated's parameter.Sender, so this line needs
                    // Navigated to have run with a HardwareListViewModel sender.
                    SenderViewModel.AddPeripheral(p);
                    NavigationService.Close();
                }
                else
                {
                    var nav = new NavigationTarget(hardwareType.ViewModelType);
                    nav.Parameter.Data = hardwareType.Data;
                    NavigationService.Navigate(nav);
                }
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // The as cast leaves SenderViewModel null when the sender is any other type.
            SenderViewModel = parameter.Sender as HardwareListViewModel;

            // These keys are offered by default. The later steps only add to them or remove from
            // them.
            var peripherals = new List<string>()
            {
                "printer", "barcode_scanner", "star_mpop", "card_reader", "customer_display", "edc", "scale", "apos_edc"
            };
            var listingService = Container.Current.Resolve<AppEcosystemListing>();
            // The NFC reader is offered when either the allowance feature or the NFC gift card
            // feature is on.
            if (listingService.AllowanceEnable || listingService.NfcGiftCardEnable)
            {
                peripherals.Add("nfc_card_reader");
            }

            if (this.IsFnB())
            {
                peripherals.Add("point_order");
            }

            if (this.IsFnB())
            {
                peripherals.Add("kitchen_display");
            }

            if (this.IsRestaurant())
            {
                peripherals.Add("bill_acceptor");
            }

            var printerPrintingModes = new List<string>();

            // When Data is not a List<string>, nothing is filtered and printerPrintingModes stays
            // empty, so the printer row gets an empty mode list.
            var existingPeripherals = parameter.Data as List<string>;
            if (existingPeripherals != null)
            {
                // Only the scanner, mPOP, card reader and customer display are removed by their
                // plain key, so at most one of each can exist. Printers are tracked through keys
                // tagged with a mode, such as "printer#receipt", which are checked below.
                foreach (var peripheral in existingPeripherals)
                {
                    if (peripheral == "barcode_scanner")
                    {
                        peripherals.Remove("barcode_scanner");
                    }
                    else if (peripheral == "star_mpop")
                    {
                        peripherals.Remove("star_mpop");
                    }
                    else if (peripheral == "card_reader"
                            || peripheral == "customer_display")
                    {
                        peripherals.Remove(peripheral);
                    }
                }

                //receipt printer
                var galReceipt = existingPeripherals.Contains("printer#receipt") || existingPeripherals.Contains("star_mpop");
                //order printer
                var galOrder = existingPeripherals.Contains("printer#order");
                // An existing star_mpop counts as the receipt printer. For example, if the
                // existing keys are ["printer#order"], galOrder is true and galReceipt is false.
                // The printer row stays, and its modes are receipt, kitchen, kitchen_receipt,
                // order_receipt and all. When both a receipt printer and an order printer exist,
                // the printer row is dropped.
                if (galOrder == true && galReceipt == true)
                    peripherals.Remove("printer");
                else
                {
                    if (!galReceipt)
                        printerPrintingModes.Add("receipt");
                    if (!galOrder)
                        printerPrintingModes.Add("order");
                    printerPrintingModes.Add("kitchen");
                    printerPrintingModes.Add("kitchen_receipt");
                    printerPrintingModes.Add("order_receipt");
                    printerPrintingModes.Add("all");
                }
            }

            // Rows follow the order of these checks below, not the order of the keys list.
            var list = new ObservableCollection<HardwareType>();
            if (peripherals.Contains("printer"))
            {
                // The printer row and the mPOP row share the same printerPrintingModes list
                // instance as their Data.
                list.Add(new HardwareType { Name = "Printer", Image = "printer.png", ViewModelType = typeof(FindPrinterViewModel), Data = printerPrintingModes });
            }

            if (peripherals.Contains("barcode_scanner"))
            {
                list.Add(new HardwareType { Name = "Barcode Scanner", Image = "barcode_scanner.png", ViewModelType = typeof(FindBarcodeScannerViewModel) });
            }

            if (peripherals.Contains("star_mpop"))
            {
                list.Add(new HardwareType { Name = "Integrated mPOP", Image = "star_mpop.png", ViewModelType = typeof(FindStarMPopViewModel), Data = printerPrintingModes });
            }

            if (peripherals.Contains("card_reader"))
            {
                list.Add(new HardwareType { Name = "Card Reader", Image = "card_reader.png", ViewModelType = typeof(FindCardReaderViewModel) });
            }

            if (peripherals.Contains("customer_display"))
            {
                list.Add(new HardwareType { Name = "Customer Display", Image = "customer_display.png", ViewModelType = typeof(FindCustomerDisplayViewModel) });
            }

            if (peripherals.Contains("kitchen_display"))
            {
                list.Add(new HardwareType { Name = "Kitchen Display", Image = "kitchen_display.png", ViewModelType = typeof(FindKitchenDisplayViewModel) });
            }

            if (peripherals.Contains("point_order"))
            {
                list.Add(new HardwareType { Name = "Point of Order", Image = "point_of_order.png", ViewModelType = typeof(FindPointOfOrderViewModel) });
            }

            if (peripherals.Contains("nfc_card_reader"))
            {
                list.Add(new HardwareType { Name = "NFC Card Reader", Image = "nfc.png", ViewModelType = typeof(FindNfcCardReaderViewModel) });
            }

            if (peripherals.Contains("scale"))
            {
                list.Add(new HardwareType { Name = "Scale", Image = "scale_add.png", ViewModelType = typeof(FindScaleViewModel) });
            }

            if (peripherals.Contains("bill_acceptor"))
            {
                // This row's ViewModelType is never navigated to, because ExecuteSelect handles
                // the "Bill Acceptor" name before it reaches navigation.
                list.Add(new HardwareType { Name = "Bill Acceptor", Image = "bill_acceptor.png", ViewModelType = typeof(FindCardReaderViewModel) });
            }

            if (peripherals.Contains("edc"))
            {
                list.Add(new HardwareType { Name = "Integrated EDC", Image = "hardware_edcmandiri.png", ViewModelType = typeof(FindEdcHardwareViewModel) });
            }

            if (peripherals.Contains("apos_edc"))
            {
                list.Add(new HardwareType { Name = "cyleTec Android EDC", Image = "hardware_edcmandiri.png", ViewModelType = typeof(FindAPOSEdcViewModel) });
            }

            // SourceItems and Items point to the same collection.
            SourceItems = list;
            Items = list;
        }
    }

    /// <summary>
    /// A bindable row for one hardware kind. Name and Image raise a property change only when the
    /// new value differs, while Data and ViewModelType are plain properties.
    /// </summary>
    public class HardwareType : cyleTec.ModelBase
    {
        private string _image;
        private string _name;

        /// <summary>
        /// This is passed unchanged as the navigation data of the target screen. For the printer
        /// and mPOP rows it is the List&lt;string&gt; of printing modes still free.
        /// </summary>
        public object Data { get; set; }

        public string Image
        {
            get { return _image; }
            set { if (_image != value) { _image = value; OnPropertyChanged("Image"); } }
        }

        public string Name
        {
            get { return _name; }
            set { if (_name != value) { _name = value; OnPropertyChanged("Name"); } }
        }

        public Type ViewModelType { get; set; }
    }
}
