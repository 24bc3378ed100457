using System.Collections.Generic;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.ComponentModel;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Models.FormsModel
{
    /// <summary>
    /// Form state for adding or editing a printer; every settable property raises change
    /// notification only when the value actually differs, so rebinding the same value causes no UI
    /// refresh.
    /// </summary>
    public class AddNewHardwareFormModel : ModelBase
    {
        #region Private variables

        private bool _printEnterInLargerFont;
        private bool _batchPrinting;
        private bool _useLargerFont;
        private string _hardwareAddress;
        private string _ipAddress;
        private bool _printEachItemSeparately;
        private bool _isCustom;
        private string _name;
        private Core.ViewModels.PaperSizeModel _paperSizeModel;
        private int _port;
        private Core.ViewModels.PrinterTypeModel _printerTypeModel;
        private IEnumerable<Core.ViewModels.PrinterTypeModel> _printerTypes;
        private Core.ViewModels.InterfaceTypeModel _typeModel;
        private List<ProductType> _productTypes;
        private string _lastException;
        private bool _disableDelay;
        private int _labelHeight;
        private int _labelWidth;
        private int _labelGap;
        private int _labelReferenceX;
        private int _labelReferenceY;
        private string _productName;
        private bool _enableLabelDelay;
        private List<ViewModels.ExpressOrderTypeDisplay> _orderTypes;

        #endregion


        #region Public properties


        /// <summary>
        /// whether to enable delay while printing labels
        /// </summary>
        public bool EnableLabelDelay
        {
            get { return _enableLabelDelay; }
            set
            {
                if (_enableLabelDelay != value)
                {
                    _enableLabelDelay = value;
                    OnPropertyChanged("EnableLabelDelay");
                }
            }
        }


        /// <summary>
        /// whether the printer is not a fulfillment printer
        /// </summary>
        public bool IsNotFulfillment
        {
            get
            {
                // Only the exact lowercase value "fulfillment" counts; a null printer type model
                // is treated as not fulfillment, so fulfillment-only hiding never applies until a
                // type is chosen.
                if (PrinterTypeModel != null && PrinterTypeModel.Value == "fulfillment")
                    return false;

                return true;
            }
        }

        /// <summary>
        /// name of the product to print
        /// </summary>
        public string ProductName
        {
            get { return _productName; }
            set
            {
                if (_productName != value)
                {
                    _productName = value;
                    OnPropertyChanged("ProductName");
                }
            }
        }

        /// <summary>
        /// label height of the printer
        /// </summary>
        public int LabelHeight
        {
            get { return _labelHeight; }
            set
            {
                if (_labelHeight != value)
                {
                    _labelHeight = value;
                    OnPropertyChanged("LabelHeight");
                }
            }
        }
        /// <summary>
        /// label width of the printer
        /// </summary>
        public int LabelWidth
        {
            get { return _labelWidth; }
            set
            {
                if (_labelWidth != value)
                {
                    _labelWidth = value;
                    OnPropertyChanged("LabelWidth");
                }
            }
        }

        /// <summary>
        /// label gap of the printer
        /// </summary>
        public int LabelGap
        {
            get { return _labelGap; }
            set
            {
                if (_labelGap != value)
                {
                    _labelGap = value;
                    OnPropertyChanged("LabelGap");
                }
            }
        }

        /// <summary>
        /// label refrence x of the printer
        /// </summary>
        public int LabelReferenceX
        {
            get { return _labelReferenceX; }
            set
            {
                if (_labelReferenceX != value)
                {
                    _labelReferenceX = value;
                    OnPropertyChanged("LabelReferenceX");
                }
            }
        }

        /// <summary>
        /// label refrence y of the printer
        /// </summary>
        public int LabelReferenceY
        {
            get { return _labelReferenceY; }
            set
            {
                if (_labelReferenceY != value)
                {
                    _labelReferenceY = value;
                    OnPropertyChanged("LabelReferenceY");
                }
            }
        }

        /// <summary>
        /// Gets or sets the disable delay.
        /// </summary>
        /// <value>The disable delay.</value>
        public bool DisableDelay
        {
            get { return _disableDelay; }
            set
            {
                if (_disableDelay != value)
                {
                    _disableDelay = value;
                    OnPropertyChanged("DisableDelay");
                }
            }
        }

        /// <summary>
        /// Gets the print enter in larger font visible.
        /// </summary>
        /// <value>The print enter in larger font visible.</value>
        public bool PrintEnterInLargerFontVisible
        {
            // Derived purely from UseLargerFont, so the UseLargerFont setter must also raise the
            // change for this property or the bound control will not show or hide.
            get { return UseLargerFont; }
        }

        /// <summary>
        /// Gets or sets the print enter in larger font.
        /// </summary>
        /// <value>The print enter in larger font.</value>
        public bool PrintEnterInLargerFont
        {
            get { return _printEnterInLargerFont; }
            set
            {
                if (_printEnterInLargerFont != value)
                {
                    _printEnterInLargerFont = value;
                    OnPropertyChanged("PrintEnterInLargerFont");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [batch printing].
        /// </summary>
        /// <value><c>true</c> if [batch printing]; otherwise, <c>false</c>.</value>
        public bool BatchPrinting
        {
            get { return _batchPrinting; }
            set
            {
                if (_batchPrinting != value)
                {
                    _batchPrinting = value;
                    OnPropertyChanged("BatchPrinting");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use larger font].
        /// </summary>
        /// <value><c>true</c> if [use larger font]; otherwise, <c>false</c>.</value>
        public bool UseLargerFont
        {
            get { return _useLargerFont; }
            set
            {
                if (_useLargerFont != value)
                {
                    _useLargerFont = value;
                    // Raised before UseLargerFont itself; both notifications are needed because
                    // PrintEnterInLargerFontVisible has no setter of its own to announce the
                    // change.
                    OnPropertyChanged("PrintEnterInLargerFontVisible");
                    OnPropertyChanged("UseLargerFont");
                }
            }
        }

        /// <summary>
        /// Gets or sets the last exception.
        /// </summary>
        /// <value>The last exception.</value>
        public string LastException
        {
            get { return _lastException; }
            set
            {
                if (_lastException != value)
                {
                    _lastException = value;
                    OnPropertyChanged("LastException");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [print each item separately].
        /// </summary>
        /// <value><c>true</c> if [print each item separately]; otherwise, <c>false</c>.</value>
        public bool PrintEachItemSeparately
        {
            get { return _printEachItemSeparately; }
            set
            {
                if (_printEachItemSeparately != value)
                {
                    _printEachItemSeparately = value;
                    OnPropertyChanged("PrintEachItemSeparately");
                }
            }
        }

        /// <summary>
        /// Gets or sets the hardware address.
        /// </summary>
        /// <value>The hardware address.</value>
        public string HardwareAddress
        {
            get { return _hardwareAddress; }
            set
            {
                if (_hardwareAddress != value)
                {
                    _hardwareAddress = value;
                    OnPropertyChanged("HardwareAddress");
                }
            }
        }

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>The type.</value>
        public string InterfaceType
        {
            // Falls back to "ethernet" when no interface is chosen or its value is null, so
            // IsBluetoothDevice and IsUsbDevice are false by default.
            get { return (InterfaceTypeModel == null || InterfaceTypeModel.Value == null) ? "ethernet" : InterfaceTypeModel.Value; }
        }

        /// <summary>
        /// Gets or sets the type model.
        /// </summary>
        /// <value>The type model.</value>
        public Core.ViewModels.InterfaceTypeModel InterfaceTypeModel
        {
            get { return _typeModel; }
            set
            {
                if (_typeModel != value)
                {
                    _typeModel = value;
                    // InterfaceType and IsUsbDevice are computed from this model, so their
                    // changes are raised along with the property itself.
                    OnPropertyChanged("InterfaceTypeModel");
                    OnPropertyChanged("InterfaceType");
                    OnPropertyChanged("IsUsbDevice");
                    // IsBluetoothDevice depends on InterfaceType, which reads this model, so it
                    // must be re-announced whenever the model changes.
                    OnPropertyChanged("IsBluetoothDevice");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ip address.
        /// </summary>
        /// <value>The ip address.</value>
        public string IpAddress
        {
            get { return _ipAddress; }
            set
            {
                if (_ipAddress != value)
                {
                    _ipAddress = value;
                    OnPropertyChanged("IpAddress");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is bluetooth device.
        /// </summary>
        /// <value><c>true</c> if this instance is bluetooth device; otherwise, <c>false</c>.</value>
        public bool IsBluetoothDevice
        {
            // USB also counts here, so a USB printer is true for both IsBluetoothDevice and
            // IsUsbDevice.
            get { return (InterfaceType == "bluetooth") || (InterfaceType == "usb"); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is USB device.
        /// </summary>
        /// <value><c>true</c> if this instance is USB device; otherwise, <c>false</c>.</value>
        public bool IsUsbDevice
        {
            // Exact lowercase comparison; "USB" or any other casing gives false.
            get { return InterfaceType == "usb"; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is custom.
        /// </summary>
        /// <value><c>true</c> if this instance is custom; otherwise, <c>false</c>.</value>
        public bool IsCustom
        {
            get { return _isCustom; }
            set
            {
                if (_isCustom != value)
                {
                    _isCustom = value;
                    OnPropertyChanged("IsCustom");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [Required(ErrorMessage = "Name is required.", ErrorMessageResourceName = "NameRequired")]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets the paper size.
        /// </summary>
        /// <value>The paper size.</value>
        public string PaperSize
        {
            // Falls back to "58mm" when no paper size model is chosen or its value is null.
            get { return (PaperSizeModel == null || PaperSizeModel.Value == null) ? "58mm" : PaperSizeModel.Value; }

        }

        /// <summary>
        /// Gets or sets the product type
        /// </summary>
        public List<ProductType> ProductTypes
        {
            // Reference comparison in the setter: adding items to the same list raises no change
            // notification.
            get { return _productTypes; }

            set
            {
                if (_productTypes != value)
                {
                    _productTypes = value;
                    OnPropertyChanged("ProductTypes");
                }
            }
        }

        /// <summary>
        /// Gets or sets the paper size model.
        /// </summary>
        /// <value>The paper size model.</value>
        public Core.ViewModels.PaperSizeModel PaperSizeModel
        {
            get { return _paperSizeModel; }
            set
            {
                if (_paperSizeModel != value)
                {
                    _paperSizeModel = value;
                    OnPropertyChanged("PaperSizeModel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        /// <value>The port.</value>
        public int Port
        {
            get { return _port; }
            set
            {
                if (_port != value)
                {
                    _port = value;
                    OnPropertyChanged("Port");
                }
            }
        }

        /// <summary>
        /// Gets the printer.
        /// </summary>
        /// <value>The type of the printer.</value>
        public string PrinterType
        {
            // Falls back to "receipt" when no printer type is chosen; IsNotFulfillment reads the
            // model directly rather than this value, so both agree only because the fallback is
            // not "fulfillment".
            get { return (PrinterTypeModel == null || PrinterTypeModel.Value == null) ? "receipt" : PrinterTypeModel.Value; }
        }

        /// <summary>
        /// Gets or sets the type of the printer model.
        /// </summary>
        /// <value>The type of the printer model.</value>
        public Core.ViewModels.PrinterTypeModel PrinterTypeModel
        {
            get { return _printerTypeModel; }
            set
            {
                if (_printerTypeModel != value)
                {
                    _printerTypeModel = value;
                    OnPropertyChanged("PrinterTypeModel");
                    // IsNotFulfillment is computed from PrinterTypeModel and has no setter, so its
                    // change must be raised here.
                    OnPropertyChanged("IsNotFulfillment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the printer types.
        /// </summary>
        /// <value>The printer types.</value>
        public IEnumerable<Core.ViewModels.PrinterTypeModel> PrinterTypes
        {
            get { return _printerTypes; }
            set
            {
                if (_printerTypes != value)
                {
                    _printerTypes = value;
                    OnPropertyChanged("PrinterTypes");
                }
            }
        }

        /// <summary>
        /// Gets or sets the express order types.
        /// </summary>
        /// <value>The express order types.</value>
        public List<ViewModels.ExpressOrderTypeDisplay> OrderTypes
        {
            get { return _orderTypes; }
            set
            {
                if (_orderTypes != value)
                {
                    _orderTypes = value;
                    OnPropertyChanged("OrderTypes");
                }
            }
        }

        #endregion
    }
}
