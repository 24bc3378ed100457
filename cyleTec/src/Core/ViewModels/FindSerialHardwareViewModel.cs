/*
 * Two hardware view models share this file. FindSerialHardwareViewModel turns each found device
 * into a peripheral with the serial interface. AddNewStarMPopViewModel is the add form for a Star
 * mPOP: Navigated fills its printer type and product type choices from an AddNewHardwareFormModel,
 * and two commands open list dialogs that update Item and the selection. CreatePeripheral packs
 * Item into a star_mpop peripheral and adds product-type filtering and print options only for
 * kitchen, kitchen_receipt or all printers. The same three printer types decide whether the
 * product type chooser is shown.
 */
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.Input;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Models.Linq;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.UI;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.AdminSettings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace cyleTec.Core.ViewModels
{
    public class FindSerialHardwareViewModel : FindHardwareViewModel
    {
        /// <summary>
        /// Uses the two-argument overload with interface 'serial', then copies the device's name
        /// and address. Only the hardware address goes into the new PropertiesModel, so the port
        /// and other properties keep their defaults.
        /// </summary>
        protected internal override Peripheral CreatePeripheral(PeripheralDevice device, string peripheralType)
        {
            var peripheral = CreatePeripheral(peripheralType, "serial");
            peripheral.Name = device.Name;
            peripheral.Address = device.Address;
            peripheral.PropertiesModel = new DomainModels.PeripheralProperties
            {
                HardwareAddress = device.HardwareAddress
            };
            return peripheral;
        }
    }

    public class AddNewStarMPopViewModel : AddNewHardwareViewModel
    {
        public AddNewStarMPopViewModel()
        {
            Title = Resources.GetString("AddMPop");

            PrinterTypeCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecutePrinterType);
            
            PrinterProductTypeCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecutePrinterProductType);

        }

        private IEnumerable<PrinterTypeModel> _printerTypes;
        private string _printerTypeText;
        /// <summary>
        /// Controls whether the product type chooser is shown. Both ExecutePrinterType and
        /// Navigated set it true only for the kitchen, kitchen_receipt and all printer types.
        /// </summary>
        private bool _printerProductTypeVisible;
        /// <summary>
        /// Summary of the chosen product types, reading 'All' when none are chosen;
        /// UpdateSelectedProductText builds it.
        /// </summary>
        private string _printerProductTypeText;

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

        public Intersoft.Fensalix.Input.DelegateCommand PrinterProductTypeCommand
        {
            get;
            set;
        }

        public Intersoft.Fensalix.Input.DelegateCommand PrinterTypeCommand
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the current product type filter, where null or empty reads as 'All'.
        /// ExecutePrinterProductType replaces the whole list when the dialog returns OK, and
        /// CreatePeripheral stores clones of its entries.
        /// </summary>
        public List<ProductType> SelectedProductTypes { get; set; }

        public override Type FormMetadataType
        {
            get { return typeof(cyleTec.Models.AddNewStarMPopFormMetadata); }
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
        /// Loaded from the repository in Navigated, and only when the incoming model already has
        /// product types.
        /// </summary>
        public List<ProductType> ProductTypes
        {
            get;
            set;
        }

        /// <summary>
        /// Resolved again on each access. When the container cannot resolve IProductTypeRepository,
        /// a ProductTypeRepository constructed with null is used instead.
        /// </summary>
        private IProductTypeRepository ProductTypeRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductTypeRepository>())
                {
                    return Container.Current.Resolve<IProductTypeRepository>();
                }
                else
                {
                    return new ProductTypeRepository(null);
                }
            }
        }

        /// <summary>
        /// Opens the product type list, passing the IDs of the current selection as its navigation
        /// parameter. Only an OK result changes anything: the dialog's selected items become
        /// SelectedProductTypes and the summary text is rebuilt. Any other button leaves the
        /// selection as it was.
        /// </summary>
        public void ExecutePrinterProductType(object paramter)
        {
            var selectedIds = new List<Guid>();
            if (SelectedProductTypes != null)
            {
                foreach (var productType in SelectedProductTypes)
                {
                    selectedIds.Add(productType.ProductTypeId);
                }
            }
            DialogPresenter.Show<cyleTec.ViewModels.CheckOut.ProductTypeListViewModel>(new Intersoft.Fensalix.NavigationParameter(selectedIds),
                new Intersoft.Fensalix.DialogOptions(Resources.GetString("SelectProductType")),
                dialogResult =>
                {
                    if (dialogResult.Button == Intersoft.Fensalix.DialogButton.OK)
                    {
                        var inventoryItem = (cyleTec.ViewModels.CheckOut.ProductTypeListViewModel)dialogResult.ViewModel;

                        // ToList makes a new list, so SelectedProductTypes does not share the
                        // dialog's own collection.
                        var productTypes = inventoryItem.SelectedItems.ToList();
                        var ids = new List<Guid>();
                        var names = new List<string>();
                        foreach (var item in productTypes)
                        {
                            ids.Add(item.ProductTypeId);
                            names.Add(item.Name);
                        }

                        SelectedProductTypes = productTypes;
                        UpdateSelectedProductText();
                    }
                });
        }

        /// <summary>
        /// Joins the names with ', ' and trims the trailing separator. For Drinks and Food the loop
        /// builds 'Drinks, Food, ', and Substring drops the last two characters to give 'Drinks,
        /// Food'. A null or empty selection yields 'All'.
        /// </summary>
        private void UpdateSelectedProductText()
        {
            string text = "All";
            if (SelectedProductTypes != null && SelectedProductTypes.Count > 0)
            {
                text = "";
                foreach(var item in SelectedProductTypes)
                {
                    text = text + item.Name + ", ";
                }
                if (text.Length > 2)
                    text = text.Substring(0, text.Length - 2);
            }
            PrinterProductTypeText = text;
            
        }
        /// <summary>
        /// Passes the known printer types to the list dialog and handles Cancel and OK the same
        /// way. If the dialog has a selected item, it becomes Item.PrinterTypeModel and its name
        /// becomes PrinterTypeText. The product type chooser is then shown only for kitchen,
        /// kitchen_receipt or all, and with no selected item nothing changes.
        /// </summary>
        public void ExecutePrinterType(object paramter)
        {
            DialogPresenter.Show<PrinterTypeListViewModel>(new Intersoft.Fensalix.NavigationParameter(PrinterTypes),
                new Intersoft.Fensalix.DialogOptions("Printer Type"),
                dialogResult =>
                {
                    if (dialogResult.Button == Intersoft.Fensalix.DialogButton.Cancel ||
                        dialogResult.Button == Intersoft.Fensalix.DialogButton.OK)
                    {
                        var itemsResultViewModel = (PrinterTypeListViewModel)dialogResult.ViewModel;

                        if (itemsResultViewModel.SelectedItem != null)
                        {
                            Item.PrinterTypeModel = itemsResultViewModel.SelectedItem;

                            PrinterTypeText = Item.PrinterTypeModel.Name;

                            if (Item.PrinterTypeModel.Value == "kitchen" ||
                                Item.PrinterTypeModel.Value == "kitchen_receipt"
                                || Item.PrinterTypeModel.Value == "all")
                            {
                                PrinterProductTypeVisible = true;
                            }
                            else
                            {
                                PrinterProductTypeVisible = false;
                            }

                        }
                    }
                });
        }

        /// <summary>
        /// Returns null when there is no sender view model. Paper size and printer type always go
        /// into the properties. The product filter and print options are added only when the
        /// peripheral type is printer or star_mpop and Item.PrinterType is kitchen, kitchen_receipt
        /// or all.
        /// </summary>
        protected override Peripheral CreatePeripheral()
        {
            if (SenderViewModel != null)
            {
                var peripheral = SenderViewModel.CreatePeripheral(Item, "star_mpop");
                DomainModels.PeripheralProperties pp = new DomainModels.PeripheralProperties()
                {
                    Uuid = "00001101-0000-1000-8000-00805f9b34fb",
                    HardwareAddress = Item.HardwareAddress,
                    PaperSize = Item.PaperSize,
                    PrinterType = Item.PrinterType
                };
                if (peripheral.Type == "printer" || peripheral.Type == "star_mpop")
                {
                    if (Item.PrinterType == "kitchen" || Item.PrinterType == "kitchen_receipt"
                        || Item.PrinterType == "all")
                    {
                        // With no selection, PrinterProductTypes is left unset, which the form
                        // shows as 'All'. Each selected type is cloned before it is stored.
                        if (SelectedProductTypes != null)
                        {
                            List<cyleTec.DomainModels.Commerce.ProductType> productTypes = new List<ProductType>();
                            foreach (var productType in SelectedProductTypes)
                            {
                                var cloneProductType = (ProductType)productType.Clone();
                                productTypes.Add(cloneProductType);
                            }
                            pp.PrinterProductTypes = productTypes;
                        }

                        pp.PrintEachItemSeparately = Item.PrintEachItemSeparately;
                        pp.UseLargerFont = Item.UseLargerFont;
                        pp.PrintEnterInLargerFont = Item.PrintEnterInLargerFont;
                    }
                }
                peripheral.PropertiesModel = pp;

                return peripheral;
            }
            return null;
        }

        /// <summary>
        /// When the parameter carries an AddNewHardwareFormModel, its printer types, printer type
        /// name and product types are applied before base.Navigated. Print options and paper size
        /// are applied after it. The model's PrinterTypeModel is read without a null check, so it
        /// must be set whenever a model is passed.
        /// </summary>
        public override async void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            var model = parameter.Data as cyleTec.Models.FormsModel.AddNewHardwareFormModel;
            if (model != null)
            {
                PrinterTypes = model.PrinterTypes;
                PrinterTypeText = model.PrinterTypeModel.Name;
                if (model.ProductTypes != null && model.ProductTypes.Count > 0)
                {
                    SelectedProductTypes = model.ProductTypes;
                    // Because the method is async void, the caller regains control at this await.
                    // In this branch, base.Navigated and the remaining setup run only after the
                    // repository load finishes. Without product types there is no await, and
                    // everything runs before Navigated returns.
                    var result = await ProductTypeRepository.GetAllAsync();
                    ProductTypes = result.Items.ToList();
                    UpdateSelectedProductText();
                }
                else
                {
                    PrinterProductTypeText = "All";
                }
                if (model.PrinterTypeModel.Value == "kitchen" || model.PrinterTypeModel.Value == "kitchen_receipt"
                        || model.PrinterTypeModel.Value == "all")
                {
                    PrinterProductTypeVisible = true;
                }
                else
                {
                    PrinterProductTypeVisible = false;
                }
            }
            if (model != null)
            {
                PrinterTypes = model.PrinterTypes;

            }

            base.Navigated(parameter);
            if (model != null)
            {

                // The paper size comes from the printer definition registered under the model's
                // name. If the manager or the definition is missing, PaperSizeModel keeps whatever
                // base.Navigated left.
                var printerManager = Container.Current.Resolve<PrinterManager>();
                if (printerManager != null)
                {
                    var printerDefinition = printerManager.GetPrinterDefinition(model.Name);
                    if (printerDefinition != null)
                    {
                        Item.PaperSizeModel = printerDefinition.PaperWidth;
                    }

                }

                // These run after base.Navigated, so they are the values Item holds when this
                // method ends.
                Item.PrintEachItemSeparately = model.PrintEachItemSeparately;
                Item.UseLargerFont = model.UseLargerFont;
                Item.PrintEnterInLargerFont = model.PrintEnterInLargerFont;
            }

        }
    }
}
