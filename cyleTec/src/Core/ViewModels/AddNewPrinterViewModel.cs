/*
 * Backs the add-printer form. The user picks a printer type, product types and order types through
 * dialogs, and a set of visibility flags is kept in step with the chosen type and paper size. On
 * save, the form model becomes a printer peripheral with type-specific properties. Navigated fills
 * the screen from the form model passed in; after the base class has made that model Item, it sets
 * Item's printer settings and may take the paper size from a printer definition. Dialog results
 * arrive through callbacks that update the selected lists and the summary texts shown on the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using Intersoft.AppFramework;
using cyleTec.ViewModels;
using cyleTec.ViewModels.CheckOut;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// A AddNewPrinterViewModel is responsible for presenting a printer form to user. 
    /// </summary>
    public class AddNewPrinterViewModel : AddNewHardwareViewModel
    {
        /// <summary>
        /// Printer types offered in the type dialog, taken from the form model on navigation.
        /// </summary>
        private IEnumerable<PrinterTypeModel> _printerTypes;
        private string _printerTypeText;
        /// <summary>
        /// The visibility and mode flags below are recomputed together from the printer type in
        /// ExecutePrinterType and Navigated; LargerFontVisible also depends on paper size.
        /// </summary>
        private bool _largerFontVisible;
        private bool _printerProductTypeVisible;
        private bool _isKitchenAndReceipt;
        private string _printerProductTypeText;
        private bool _isLabel;
        private bool _isNotLabel;
        private string _printerOrderTypeText;
        private bool _printerOrderTypeVisible;

        /// <summary>
        /// Wires the three dialog commands and starts in non-label mode. IsNotLabel is set
        /// explicitly because IsLabel's setter, which keeps the pair opposite, does nothing while
        /// the value stays false.
        /// </summary>
        public AddNewPrinterViewModel()
        {
            Title = Resources.GetString("AddPrinter");

            PrinterTypeCommand = new DelegateCommand(ExecutePrinterType);
            PrinterProductTypeCommand = new DelegateCommand(ExecutePrinterProductType);
            PrinterOrderTypeCommand = new DelegateCommand(ExecutePrinterOrderType);

            IsNotLabel = true;
        }

        #region Properties

        public bool IsLabel
        {
            get { return _isLabel; }
            set
            {
                if (_isLabel != value)
                {
                    _isLabel = value;
                    // Setting IsLabel also sets IsNotLabel to the opposite value, so the pair
                    // stays complementary; setting IsNotLabel alone leaves IsLabel untouched.
                    IsNotLabel = !value;
                    OnPropertyChanged("IsLabel");
                }
            }
        }

        public bool IsNotLabel
        {
            get { return _isNotLabel; }
            set
            {
                if (_isNotLabel != value)
                {
                    _isNotLabel = value;
                    OnPropertyChanged("IsNotLabel");
                }
            }
        }

        /// <summary>
        /// True for the kitchen_receipt, order_receipt and all printer types.
        /// </summary>
        public bool IsKitchenAndReceipt
        {
            get { return _isKitchenAndReceipt; }
            set
            {
                if (_isKitchenAndReceipt != value)
                {
                    _isKitchenAndReceipt = value;
                    OnPropertyChanged("IsKitchenAndReceipt");
                }
            }
        }

        /// <summary>
        /// Summary of the selected order types; reads "All" when none are selected or every type
        /// was chosen.
        /// </summary>
        public string PrinterOrderTypeText
        {
            get { return _printerOrderTypeText; }
            set
            {
                if (_printerOrderTypeText != value)
                {
                    _printerOrderTypeText = value;

                    OnPropertyChanged("PrinterOrderTypeText");
                }
            }
        }

        /// <summary>
        /// Summary of the selected product types; reads "All" when none are selected.
        /// </summary>
        public string PrinterProductTypeText
        {
            get { return _printerProductTypeText; }
            set
            {
                if (_printerProductTypeText != value)
                {
                    _printerProductTypeText = value;

                    OnPropertyChanged("PrinterProductTypeText");
                }
            }
        }

        /// <summary>
        /// Shown only when product types apply to the printer type and the paper is Wide (80mm).
        /// </summary>
        public bool LargerFontVisible
        {
            get { return _largerFontVisible; }
            set
            {
                if (_largerFontVisible != value)
                {
                    _largerFontVisible = value;

                    OnPropertyChanged("LargerFontVisible");
                }
            }
        }

        /// <summary>
        /// Visible for the label and label_receipt printer types.
        /// </summary>
        public bool PrinterOrderTypeVisible
        {
            get { return _printerOrderTypeVisible; }
            set
            {
                if (_printerOrderTypeVisible != value)
                {
                    _printerOrderTypeVisible = value;

                    OnPropertyChanged("PrinterOrderTypeVisible");
                }
            }
        }

        /// <summary>
        /// Visible for the kitchen, kitchen_receipt, fulfillment and all printer types.
        /// </summary>
        public bool PrinterProductTypeVisible
        {
            get { return _printerProductTypeVisible; }
            set
            {
                if (_printerProductTypeVisible != value)
                {
                    _printerProductTypeVisible = value;

                    OnPropertyChanged("PrinterProductTypeVisible");
                }
            }
        }

        public string PrinterTypeText
        {
            get { return _printerTypeText; }
            set
            {
                if (_printerTypeText != value)
                {
                    _printerTypeText = value;

                    OnPropertyChanged("PrinterTypeText");
                }
            }
        }

        public DelegateCommand PrinterOrderTypeCommand { get; set; }

        public DelegateCommand PrinterProductTypeCommand { get; set; }

        public DelegateCommand PrinterTypeCommand { get; set; }

        /// <summary>
        /// Product types picked for the printer; null or empty is shown as "All".
        /// </summary>
        public List<ProductType> SelectedProductTypes { get; set; }

        /// <summary>
        /// Order types picked for label printers. An empty list is stored when the user selects
        /// every type, and null or empty is shown as "All".
        /// </summary>
        public List<ExpressOrderTypeDisplay> SelectedOrderTypes { get; set; } 

        public override System.Type FormMetadataType
        {
            get { return typeof(AddNewPrinterFormMetadata); }
        }

        public IEnumerable<PrinterTypeModel> PrinterTypes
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
        /// Filled from the repository on navigation, but only when the form model already has
        /// product types.
        /// </summary>
        public List<ProductType> ProductTypes { get; set; }

        #endregion
        #region Data Source

        /// <summary>
        /// Uses the container's IProductTypeRepository when one is registered, otherwise constructs
        /// a ProductTypeRepository with a null argument. Each read resolves or constructs it
        /// afresh.
        /// </summary>
        IProductTypeRepository ProductTypeRepository
        {
            get
            {
                if (Intersoft.AppFramework.Container.Current.CanResolve<IProductTypeRepository>())
                    return Intersoft.AppFramework.Container.Current.Resolve<IProductTypeRepository>();

                return new ProductTypeRepository(null);
            }
        }

        #endregion
        #region Action Methods

        /// <summary>
        /// Opens the order-type dialog. Its navigation data is a new list holding the current
        /// selection, not SelectedOrderTypes itself.
        /// </summary>
        public void ExecutePrinterOrderType(object parameter)
        {
            var bindingList = new List<ExpressOrderTypeDisplay>();

            if (SelectedOrderTypes != null)
            {
                foreach (var item in SelectedOrderTypes)
                {
                    bindingList.Add(item);
                }
            }

            DialogPresenter.Show<PrinterOrderTypeListViewModel>(new NavigationParameter(bindingList), new DialogOptions("Select order type"),
                dialogResult =>
                {
                    // The callback acts only on OK; a cancelled dialog leaves the selection and
                    // text unchanged.
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var listView = (PrinterOrderTypeListViewModel)dialogResult.ViewModel;
                        var selectedCategories = listView.SelectedItems.ToList();

                        // Choosing every source item is stored as an empty list, which the text
                        // shows as "All". For example, 4 of 4 selected stores an empty list, while
                        // 3 of 4 stores those 3.
                        if (listView.SelectedItems.Count < listView.SourceItems.Count)
                        {
                            SelectedOrderTypes = selectedCategories;
                        }
                        else
                        {
                            SelectedOrderTypes = new List<ExpressOrderTypeDisplay>();
                        }

                        UpdateSelectedOrderTypeText();
                    }
                });
        }

        /// <summary>
        /// Opens the product-type dialog, passing the ProductTypeId of each currently selected
        /// product type as navigation data.
        /// </summary>
        public void ExecutePrinterProductType(object paramter)
        {
            var bindingList = new List<Guid>();

            if (SelectedProductTypes != null)
            {
                foreach (var item in SelectedProductTypes)
                {
                    bindingList.Add(item.ProductTypeId);
                }
            }

            DialogPresenter.Show<ProductTypeListViewModel>(new NavigationParameter(bindingList), new DialogOptions(Resources.GetString("SelectProductType")),
                dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var listView = (ProductTypeListViewModel)dialogResult.ViewModel;
                        var selectedCategories = listView.SelectedItems.ToList();

                        // Unlike order types, selecting every product type keeps the full list
                        // rather than clearing it.
                        SelectedProductTypes = selectedCategories;

                        UpdateSelectedProductText();
                    }
                });
        }

        /// <summary>
        /// Builds the comma-separated order-type summary; on phones it inserts a line break after
        /// every third name when more names follow.
        /// </summary>
        void UpdateSelectedOrderTypeText()
        {
            var orderTypeText = "All";

            if (SelectedOrderTypes != null && SelectedOrderTypes.Count > 0)
            {
                orderTypeText = "";
                var n = 0;
                foreach (var orderType in SelectedOrderTypes)
                {
                    orderTypeText = orderTypeText + orderType.Name + ", ";
                    n++;
                    // For names A, B, C, D on a phone, n reaches 3 after C with one name left. The
                    // text becomes "A, B, C, ", then a line break, then "D, ", and the trim below
                    // leaves it ending in "D". With exactly three names no break is added, since 3
                    // < 3 is false.
                    if (this.IsPhone() && n == 3 && n < SelectedOrderTypes.Count())
                    {
                        n = 0;
                        orderTypeText += "\n";
                    }

                }

                // Drops the trailing ", " left by the loop; the length check keeps Substring from
                // receiving a negative length.
                if (orderTypeText.Length > 2)
                    orderTypeText = orderTypeText.Substring(0, orderTypeText.Length - 2);
            }

            PrinterOrderTypeText = orderTypeText;
        }

        /// <summary>
        /// Same summary as for order types but without phone line breaks; for example, product
        /// types Tea and Coffee give "Tea, Coffee".
        /// </summary>
        void UpdateSelectedProductText()
        {
            var productTypeText = "All";

            if (SelectedProductTypes != null && SelectedProductTypes.Count > 0)
            {
                productTypeText = "";
                foreach (var productType in SelectedProductTypes)
                {
                    productTypeText = productTypeText + productType.Name + ", ";
                }

                if (productTypeText.Length > 2)
                    productTypeText = productTypeText.Substring(0, productTypeText.Length - 2);
            }

            PrinterProductTypeText = productTypeText;
        }

        /// <summary>
        /// Opens the printer type dialog over PrinterTypes. When the dialog returns with a
        /// selection, it stores that selection on Item and recomputes every flag that depends on
        /// the type.
        /// </summary>
        public void ExecutePrinterType(object paramter)
        {
            DialogPresenter.Show<PrinterTypeListViewModel>(new NavigationParameter(PrinterTypes), new DialogOptions("Printer Type"),
              dialogResult =>
              {
                  // Both OK and Cancel apply whatever SelectedItem the list holds, which
                  // PrinterTypeListViewModel sets as soon as an item is selected; with no
                  // selection nothing changes.
                  if (dialogResult.Button == DialogButton.Cancel || dialogResult.Button == DialogButton.OK)
                  {
                      var listView = (PrinterTypeListViewModel)dialogResult.ViewModel;
                      if (listView.SelectedItem != null)
                      {
                          Item.PrinterTypeModel = listView.SelectedItem;
                          PrinterTypeText = Item.PrinterTypeModel.Name;

                          // Product-type filtering applies to kitchen, kitchen_receipt,
                          // fulfillment and all; CreatePeripheral checks the same four values when
                          // saving the kitchen options.
                          if (Item.PrinterTypeModel.Value == "kitchen" || Item.PrinterTypeModel.Value == "kitchen_receipt" || Item.PrinterTypeModel.Value == "fulfillment" || Item.PrinterTypeModel.Value == "all")
                          {
                              PrinterProductTypeVisible = true;
                          }
                          else
                          {
                              PrinterProductTypeVisible = false;
                          }


                          if (Item.PrinterTypeModel.Value == "label" || Item.PrinterTypeModel.Value == "label_receipt")
                          {
                              PrinterOrderTypeVisible = true;
                          }
                          else
                          {
                              PrinterOrderTypeVisible = false;
                          }

                          if (Item.PrinterTypeModel.Value == "kitchen_receipt" || Item.PrinterTypeModel.Value == "order_receipt" || Item.PrinterTypeModel.Value == "all")
                          {
                              IsKitchenAndReceipt = true;
                          }
                          else
                          {
                              IsKitchenAndReceipt = false;
                          }

                          // Only "label" sets IsLabel; "label_receipt" shows the order types but
                          // stays in non-label mode.
                          if (Item.PrinterTypeModel.Value == "label")
                          {
                              IsLabel = true;
                          }
                          else
                          {
                              IsLabel = false;
                          }

                          // Worked case: a kitchen printer on Wide paper shows the larger-font
                          // option. A receipt printer on Wide paper does not, since product types
                          // are hidden for it.
                          if (PrinterProductTypeVisible)
                          {
                              if (Item.PaperSizeModel == PaperSizeModel.Wide)
                              {
                                  LargerFontVisible = true;
                              }
                              else
                              {
                                  LargerFontVisible = false;
                              }
                          }
                          else
                          {
                              LargerFontVisible = false;
                          }
                      }
                  }
              });
        }

        #endregion
        #region Overrides

        /// <summary>
        /// Builds the printer peripheral through the sender find-hardware screen, then fills a
        /// PeripheralProperties object from Item according to interface type, peripheral type and
        /// printer type. Returns null when there is no sender.
        /// </summary>
        protected override Peripheral CreatePeripheral()
        {
            if (SenderViewModel != null)
            {
                var printer = SenderViewModel.CreatePeripheral(Item, "printer");

                var properties = new PeripheralProperties()
                {
                    PaperSize = Item.PaperSize,
                    PrinterType = Item.PrinterType,
                };

                // The address source depends on the interface: Bluetooth and USB use
                // HardwareAddress, Ethernet uses IpAddress plus Port, and any other value leaves
                // Address as the sender's CreatePeripheral set it.
                if (Item.InterfaceType == "bluetooth")
                {
                    printer.Address = Item.HardwareAddress;

                    properties.HardwareAddress = Item.HardwareAddress;

                    // Bluetooth connections also carry this fixed service UUID in the properties.
                    properties.Uuid = "00001101-0000-1000-8000-00805f9b34fb";
                }
                else if (Item.InterfaceType == "ethernet")
                {
                    printer.Address = Item.IpAddress;

                    properties.Port = Item.Port;
                }
                else if (Item.InterfaceType == "usb")
                {
                    printer.Address = Item.HardwareAddress;

                    properties.HardwareAddress = Item.HardwareAddress;
                }

                // These settings are saved only for peripherals of type printer or star_mpop whose
                // printer type uses product types; SelectedProductTypes is saved only when it is
                // not null.
                if (printer.Type == "printer" || printer.Type == "star_mpop")
                {
                    if (Item.PrinterType == "kitchen" || Item.PrinterType == "kitchen_receipt" || Item.PrinterType == "all" || Item.PrinterType == "fulfillment")
                    {
                        if (SelectedProductTypes != null)
                        {
                            var productTypes = new List<ProductType>();

                            foreach (var productType in SelectedProductTypes)
                            {
                                // Each selected product type goes through Clone before it is added
                                // to the properties list.
                                var productTypeClone = productType.Clone<ProductType>();

                                productTypes.Add(productTypeClone);
                            }

                            properties.PrinterProductTypes = productTypes;
                        }

                        properties.PrintEachItemSeparately = Item.PrintEachItemSeparately;
                        properties.UseLargerFont = Item.UseLargerFont;
                        properties.PrintEnterInLargerFont = Item.PrintEnterInLargerFont;
                        properties.DisableDelay = Item.DisableDelay;
                    }
                }

                // BatchPrinting is saved for printer and star_mpop peripherals regardless of
                // printer type.
                if (printer.Type == "printer" || printer.Type == "star_mpop")
                {
                    properties.BatchPrinting = Item.BatchPrinting;
                }

                // Label geometry, the label delay and order types are saved for label and
                // label_receipt. Each selected order type becomes a PrinterOrderTypeDisplay built
                // from its Name and Value.
                if (Item.PrinterType == "label" || Item.PrinterType == "label_receipt")
                {
                    properties.LabelHeight = Item.LabelHeight;
                    properties.LabelWidth = Item.LabelWidth;
                    properties.LabelGap = Item.LabelGap;
                    properties.LabelReferenceX = Item.LabelReferenceX;
                    properties.LabelReferenceY = Item.LabelReferenceY;
                    properties.EnableLabelDelay = Item.EnableLabelDelay;
                    if (SelectedOrderTypes != null)
                    {
                        var printerOrderTypes = new List<PrinterOrderTypeDisplay>();
                        foreach (var orderType in SelectedOrderTypes)
                        {
                            printerOrderTypes.Add(new PrinterOrderTypeDisplay(orderType.Name, orderType.Value));
                        }
                        properties.PrinterOrderTypes = printerOrderTypes;
                    }
                }

                printer.PropertiesModel = properties;

                return printer;
            }

            return null;
        }

        /// <summary>
        /// When the paper size changes, re-derives LargerFontVisible and switches UseLargerFont off
        /// whenever the option becomes hidden, so a hidden option is not left on in Item.
        /// </summary>
        protected override void OnItemPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnItemPropertyChanged(e);

            if (e.PropertyName == "PaperSizeModel")
            {
                if (PrinterProductTypeVisible)
                {
                    if (Item.PaperSizeModel == PaperSizeModel.Wide)
                    {
                        LargerFontVisible = true;
                    }
                    else
                    {
                        LargerFontVisible = false;
                        Item.UseLargerFont = false;
                    }
                }
                else
                {
                    LargerFontVisible = false;
                    Item.UseLargerFont = false;
                }
            }

        }

        /// <summary>
        /// Fills the screen from the incoming form model before calling the base, which then sets
        /// SenderViewModel and makes that same model Item; the block after the base call therefore
        /// works on Item.
        /// </summary>
        public async override void Navigated(NavigatedParameter parameter)
        {
            var formModel = parameter.Data as AddNewHardwareFormModel;

            if (formModel != null)
            {
                PrinterTypes = formModel.PrinterTypes;

                PrinterTypeText = formModel.PrinterTypeModel.Name;

                if (formModel.ProductTypes != null && formModel.ProductTypes.Count > 0)
                {
                    SelectedProductTypes = formModel.ProductTypes;

                    // When product types are present, this await suspends the method.
                    // base.Navigated, and with it the setting of Item and SenderViewModel, then
                    // runs only after the repository call completes.
                    var result = await ProductTypeRepository.GetAllAsync();

                    ProductTypes = result.Items.ToList();

                    UpdateSelectedProductText();
                }
                else
                {
                    // With no saved product types the summary reads "All"; order types below
                    // follow the same rule.
                    PrinterProductTypeText = "All";
                }

                if (formModel.OrderTypes != null && formModel.OrderTypes.Count > 0)
                {
                    SelectedOrderTypes = formModel.OrderTypes;
                    UpdateSelectedOrderTypeText();
                }
                else
                {
                    PrinterOrderTypeText = "All";
                }

                // Same flag rules as in ExecutePrinterType, applied to the printer type of the
                // incoming form model.
                if (formModel.PrinterTypeModel.Value == "kitchen" || formModel.PrinterTypeModel.Value == "kitchen_receipt" || formModel.PrinterTypeModel.Value == "fulfillment" || formModel.PrinterTypeModel.Value == "all")
                {
                    PrinterProductTypeVisible = true;
                }
                else
                {
                    PrinterProductTypeVisible = false;
                }

                if (formModel.PrinterTypeModel.Value == "kitchen_receipt" || formModel.PrinterTypeModel.Value == "order_receipt" || formModel.PrinterTypeModel.Value == "all")
                {
                    IsKitchenAndReceipt = true;
                }
                else
                {
                    IsKitchenAndReceipt = false;
                }

                if (formModel.PrinterTypeModel.Value == "label")
                {
                    IsLabel = true;
                }
                else
                {
                    IsLabel = false;
                }

                if (formModel.PrinterTypeModel.Value == "label" || formModel.PrinterTypeModel.Value == "label_receipt")
                {
                    PrinterOrderTypeVisible = true;
                }
                else
                {
                    PrinterOrderTypeVisible = false;
                }

                // LargerFontVisible depends on PrinterProductTypeVisible, so it must be computed
                // after the flags above.
                if (PrinterProductTypeVisible)
                {
                    if (formModel.PaperSizeModel == PaperSizeModel.Wide)
                    {
                        LargerFontVisible = true;
                    }
                    else
                    {
                        LargerFontVisible = false;
                    }
                }
                else
                {
                    LargerFontVisible = false;
                }
            }

            base.Navigated(parameter);

            if (formModel != null)
            {
                // Item.PaperSizeModel is taken from a printer definition matched by the form
                // model's Name, but only when the container returns a PrinterManager and that
                // manager knows the name.
                var printerManager = Intersoft.AppFramework.Container.Current.Resolve<PrinterManager>();

                if (printerManager != null)
                {
                    var printerDefinition = printerManager.GetPrinterDefinition(formModel.Name);

                    if (printerDefinition != null)
                    {
                        Item.PaperSizeModel = printerDefinition.PaperWidth;
                    }
                }

                Item.PrintEachItemSeparately = formModel.PrintEachItemSeparately;
                Item.UseLargerFont = formModel.UseLargerFont;
                Item.BatchPrinting = formModel.BatchPrinting;

                Item.PrintEnterInLargerFont = formModel.PrintEnterInLargerFont;

                Item.DisableDelay = formModel.DisableDelay;

                Item.EnableLabelDelay = formModel.EnableLabelDelay;

                Item.LabelGap = formModel.LabelGap;

                Item.LabelHeight = formModel.LabelHeight;

                Item.LabelWidth = formModel.LabelWidth;

                Item.LabelReferenceX = formModel.LabelReferenceX;

                Item.LabelReferenceY = formModel.LabelReferenceY;

                // Printers whose name contains "ZHU HAI" are set to the Label type, with the type
                // text and IsLabel set to match.
                if (formModel.Name != null && formModel.Name.Contains("ZHU HAI"))
                {
                    Item.PrinterTypeModel = PrinterTypeModel.Label;

                    PrinterTypeText = Item.PrinterTypeModel.Name;

                    IsLabel = true;
                }
            }
        }

        #endregion
    }
}
