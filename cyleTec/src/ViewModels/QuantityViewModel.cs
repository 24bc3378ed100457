/*
 * Edits one cart line in a modal dialog: quantity, price override, discount, tax, server and order
 * type. Navigated copies an OrderDetail into Item and the custom fields. It also uses
 * AppEcosystemListing flags to decide which editors show, and caps MaxQuantity from stock for the
 * product, its standard add-ons and the parts of composite add-ons. The Edit commands open
 * sub-dialogs through DialogPresenter or NavigationService, and their callbacks copy results back
 * into this editor. OkCommand sets IsOK and dismisses through OrderViewModel's DialogPresenter;
 * CloseCommand only dismisses. The constructor subscribes to OrderViewModel.PropertyChanged so
 * scale readings can overwrite the quantity, and Dispose removes that handler.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using cyleTec.Services;
using cyleTec.ViewModels.DialogPresenter;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Editor for one cart line. Navigated copies the incoming OrderDetail into Item and the custom
    /// discount and tax fields; callers read IsOK after the dialog closes to know whether to apply
    /// them.
    /// </summary>
    public class QuantityViewModel: EditorViewModelBase<QuantityModel>
    {
        #region Properties
        /// <summary>
        /// The constructor creates all seven commands and binds each to the matching Execute
        /// method. The setters are public, so assigning a new command later replaces that binding.
        /// </summary>
        public DelegateCommand EditPriceCommand { get; set; }

        public DelegateCommand EditDiscountCommand { get; set; }

        public DelegateCommand EditTaxCommand { get; set; }

        public DelegateCommand EditQuantityCommand { get; set; }

        public DelegateCommand OkCommand { get; set; }

        public DelegateCommand CloseCommand { get; set; }

        public DelegateCommand EditServerCommand { get; set; }

        /// <summary>
        /// Overrides the editor base's metadata type with QuantityFormMetadata, which describes the
        /// fields of the QuantityModel held in Item.
        /// </summary>
        public override System.Type FormMetadataType
        {
            get
            {
                return typeof(QuantityFormMetadata);
            }
        }

        /// <summary>
        /// The cart line being edited, set from navigation data in Navigated. The tax, discount and
        /// OK paths read it, and the parameterless ExecuteOk does nothing while it is null.
        /// </summary>
        public OrderDetail OrderDetail { get; set; }

        /// <summary>
        /// Line tax loaded from the OrderDetail in Navigated. The tax dialog callback replaces it,
        /// or sets it to null when the chosen tax has no positive rate.
        /// </summary>
        public Tax Tax { get; set; }

        /// <summary>
        /// Rate that TaxText shows for non-custom taxes. Navigated sets it to Tax.TaxRate plus
        /// CustomTaxPercentage; the tax dialog sets it to the single rate chosen.
        /// </summary>
        public double TaxPercentage { get; set; }

        /// <summary>
        /// A tax whose TaxId is Guid.Empty is the custom entry, so its rate comes from
        /// CustomTaxPercentage rather than TaxPercentage.
        /// </summary>
        public string TaxText
        {
            get
            {
                // Tax-free is recognised by comparing the tax name with the localized TaxFree
                // resource, not by id. With no Tax at all, the text falls through to
                // TaxPercentage, e.g. "0".
                if(Tax != null && Tax.Name == Resources.GetString("TaxFree"))
                {
                    return Resources.GetString("TaxFree");
                }
                else if (Tax != null && Tax.TaxId == Guid.Empty)
                {
                    return CustomTaxPercentage.ToString();
                }
                else
                {
                    return TaxPercentage.ToString();
                }
            }
        }

        /// <summary>
        /// Resolved from the container on each read rather than stored in a field. OrderViewModel
        /// and AppViewModel below work the same way.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        private bool _typeVisible;
        /// <summary>
        /// Set true in Navigated only when IsFnB() holds and the whole order is dine-in. Like the
        /// other backed properties here, its setter raises PropertyChanged only when the value
        /// actually changes.
        /// </summary>
        public bool TypeVisible
        {
            get
            {
                return _typeVisible;
            }
            set
            {
                if (_typeVisible != value)
                {
                    _typeVisible = value;
                    this.OnPropertyChanged("TypeVisible");
                }
            }
        }

        private bool _metaFieldVisible;
        /// <summary>
        /// Set true in Navigated whenever IsFnB() holds; nothing in this class sets it back to
        /// false.
        /// </summary>
        public bool MetaFieldVisible
        {
            get
            {
                return _metaFieldVisible;
            }
            set
            {
                if (_metaFieldVisible != value)
                {
                    _metaFieldVisible = value;
                    this.OnPropertyChanged("MetaFieldVisible");
                }
            }
        }

        /// <summary>
        /// With IsOverrideAllProductPrice set, every product may be overridden; otherwise only
        /// products flagged CanOverridePrice. Both paths require OverridePriceEnable and a loaded
        /// OrderDetail.
        /// </summary>
        public bool OverridePriceVisible
        {
            get
            {
                // The listing is resolved on every read, and a null listing hides the price
                // override.
                AppEcosystemListing appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();

                if (appEcosystemListing != null)
                {
                    if (appEcosystemListing.OverridePriceEnable && OrderDetail != null)
                    {
                        // A null Product makes the ?. chain yield null, so the comparison is false
                        // and this branch is skipped.
                        if (OrderDetail.Product?.PropertiesModel.CanOverridePrice == true && appEcosystemListing.IsOverrideAllProductPrice == false)
                        {
                            return true;
                        }
                        else if(appEcosystemListing.IsOverrideAllProductPrice == true)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// ServiceVisible and CommissionEnable mirror single listing flags and treat a missing
        /// listing as off.
        /// </summary>
        public bool ServiceVisible
        {
            get
            {
                AppEcosystemListing appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();

                if (appEcosystemListing != null)
                {
                    if (appEcosystemListing.ServiceEnable)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public bool CommissionEnable
        {
            get
            {
                AppEcosystemListing appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();

                if (appEcosystemListing != null)
                {
                    if (appEcosystemListing.CommissionEnable)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        private int _maxQuantity;
        /// <summary>
        /// Upper bound for the line quantity. Navigated resets it to int.MaxValue and then lowers
        /// it from stock, and ExecuteEditQuantity clips entered values to it.
        /// </summary>
        public int MaxQuantity
        {
            get
            {
                return _maxQuantity;
            }
            set
            {
                if (_maxQuantity != value)
                {
                    _maxQuantity = value;
                    this.OnPropertyChanged("MaxQuantity");
                }
            }
        }

        /// <summary>
        /// Set true only by the parameterless ExecuteOk. Nothing in this class sets it back to
        /// false, so a fresh editor starts false and cancelling leaves it false.
        /// </summary>
        public bool IsOK
        {
            get;
            set;
        }

        private bool _isScaleEnabled;
        /// <summary>
        /// Set true in Navigated only when a weighed product meets a connected scale device.
        /// </summary>
        public bool IsScaleEnabled
        {
            get
            {
                return _isScaleEnabled;
            }
            // Setting this also flips IsScaleDisabled, so the two flags always stay opposite after
            // a change through this setter.
            set
            {
                if (_isScaleEnabled != value)
                {
                    _isScaleEnabled = value;
                    IsScaleDisabled = !(value);
                    this.OnPropertyChanged("IsScaleEnabled");
                }
            }
        }

        private bool _isScaleDisabled;
        /// <summary>
        /// Navigated sets this to true directly before any scale check, so a line without a scale
        /// device keeps the disabled state.
        /// </summary>
        public bool IsScaleDisabled
        {
            get
            {
                return _isScaleDisabled;
            }
            set
            {
                if (_isScaleDisabled != value)
                {
                    _isScaleDisabled = value;
                    this.OnPropertyChanged("IsScaleDisabled");
                }
            }
        }

        /// <summary>
        /// Non-null only when Navigated found a scale device for a weighed line. Its presence
        /// raises the OK minimum to 2, can switch the OK text to "Add to Cart", and lets scale
        /// events overwrite the quantity.
        /// </summary>
        public ScaleModel ScaleModel { get; set; }

        private int _weight;
        public int Weight
        {
            get
            {
                return _weight;
            }
            set
            {
                if (_weight != value)
                {
                    _weight = value;
                    this.OnPropertyChanged("Weight");
                }
            }
        }

        private bool _promotionVisible;
        /// <summary>
        /// Navigated sets this true and then hides it for lines weighed on a scale device.
        /// </summary>
        public bool PromotionVisible
        {
            get
            {
                return _promotionVisible;
            }
            set
            {
                if (_promotionVisible != value)
                {
                    _promotionVisible = value;
                    this.OnPropertyChanged("PromotionVisible");
                }
            }
        }

        /// <summary>
        /// Set only from the user chosen in ExecuteEditServer. Navigated does not copy
        /// OrderDetail.Server here; it only fills ServerText from it.
        /// </summary>
        public User SelectedServer { get; set; }


        public bool IsTypeChanged { get; set; }


        private string _serverText;
        /// <summary>
        /// Display name of the line's server. The constructor empties it, then Navigated fills it
        /// from OrderDetail.Server or ExecuteEditServer fills it from the picked user.
        /// </summary>
        public string ServerText
        {
            get
            {
                return _serverText;
            }
            set
            {
                if(_serverText!=value)
                {
                    _serverText = value;
                    this.OnPropertyChanged("ServerText");
                }
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Records that the user changed the order type, so the caller can tell an edited type from
        /// the one loaded in Navigated.
        /// </summary>
        protected override void OnItemPropertyChanged(
           System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnItemPropertyChanged(e);
            if (e.PropertyName == "Type")
            {
                IsTypeChanged = true;
            }
        }

        /// <summary>
        /// async void, as a command handler, so the command does not wait for the picker to close.
        /// </summary>
        public async void ExecuteEditServer(object parameter)
        {
            // Opens the user picker modally with "AddItemServer" as its data and waits for its
            // result.
            var result = await NavigationService.NavigateAsync<ChangeUserViewModel>(new NavigationParameter()
            {
                NavigationMode = NavigationMode.Modal,
                Data = "AddItemServer",
            });

            // Any result that is null or not a User leaves SelectedServer and ServerText as they
            // were.
            if (result != null && result.Data != null && result.Data is User)
            {
                var User = result.Data as User;
                SelectedServer = User;
                ServerText = User.FullName;
            }
        }

        string _okText;
        /// <summary>
        /// Navigated sets this to "OK", or to "Add to Cart" for a weighed line of quantity 1 or
        /// less.
        /// </summary>
        public string OkText
        {
            get
            {
                return _okText;
            }
            set
            {
                if(_okText!=value)
                {
                    _okText = value;
                    OnPropertyChanged("OkText");
                }
            }
        }

        string _closeText;
        /// <summary>
        /// Navigated sets this to "Cancel"; the constructor leaves it null.
        /// </summary>
        public string CloseText
        {
            get
            {
                return _closeText;
            }
            set
            {
                if (_closeText != value)
                {
                    _closeText = value;
                    OnPropertyChanged("CloseText");
                }
            }
        }

        /// <summary>
        /// The custom discount and tax fields are copied from OrderDetail in Navigated and replaced
        /// by the discount and tax dialogs. Nothing in this class writes them back to OrderDetail.
        /// </summary>
        public decimal CustomDiscountAmount { get; set; }

        public double CustomDiscountPercentage { get; set; }

        public double CustomTaxPercentage { get; set; }

        /// <summary>
        /// An amount above zero wins over the percentage; the discount callback clears whichever
        /// one was not chosen, so normally only one is non-zero.
        /// </summary>
        public string DiscountText
        {
            get
            {
                // For example, an amount of 0 with a percentage of 15 gives "15%".
                if(CustomDiscountAmount > 0)
                    return CustomDiscountAmount.ToString();
                else
                    return CustomDiscountPercentage.ToString() + "%";
            }
        }

        private bool _quantityVisible;
        /// <summary>
        /// Navigated sets this true and hides it for weighed lines that take their weight from a
        /// barcode when no scale device is present.
        /// </summary>
        public bool QuantityVisible
        {
            get
            {
                return _quantityVisible;
            }
            set
            {
                if (_quantityVisible != value)
                {
                    _quantityVisible = value;
                    this.OnPropertyChanged("QuantityVisible");
                }
            }
        }

        /// <summary>
        /// Values below 1 keep the dialog open. Larger values are clipped silently to MaxQuantity,
        /// e.g. entering 12 with 8 in stock stores 8.
        /// </summary>
        public void ExecuteEditQuantity(object parameter)
        {
            // The whole Item goes to the quantity dialog, but the callback reads the dialog's own
            // Item.Amount, so the entered value arrives through that model.
            this.DialogPresenter.Show<EditQuantityViewModel>(new NavigationParameter(Item)
            , new Intersoft.Fensalix.DialogOptions("Edit Quantity"), (dialogResult) =>
            {
                // Any button other than OK leaves Item.Quantity unchanged.
                if (dialogResult.Button == Intersoft.Fensalix.DialogButton.OK)
                {
                    var dialogvm = (EditQuantityViewModel)dialogResult.ViewModel;
                    if (dialogvm.Item != null)
                    {
                        if (dialogvm.Item.Amount < 1)
                        {
                            dialogResult.ShouldClose = false;
                            dialogvm.MessagePresenter.Show("Minimum Quantity is 1");
                            return;
                        }
                        Item.Quantity = Math.Min(MaxQuantity, dialogvm.Item.Amount);
                    }
                }
            });
        }

        public void ExecuteEditPrice(object parameter)
        {
            // The current override price seeds the dialog. Its buttons are hidden, so the callback
            // relies on the dialog's IsOk flag rather than dialogResult.Button.
            this.DialogPresenter.Show<OveerridePriceViewModel>(new NavigationParameter(Item.PriceOverride)
            , new Intersoft.Fensalix.DialogOptions("Edit Price") { HideButtons = true}, (dialogResult) =>
            {
                var dialogvm = (OveerridePriceViewModel)dialogResult.ViewModel;
                if(dialogvm.IsOk)
                {
                    // Only Item.PriceOverride changes here; OrderDetail.BasePrice keeps its value.
                    Item.PriceOverride = dialogvm.OverridePrice;
                }
            });
        }
        

        /// <summary>
        /// Supervisor approval comes first; without it nothing opens.
        /// </summary>
        public  async void ExecuteEditDiscount(object parameter)
        {
            // AppViewModel.HostViewModel points at this editor before the approval prompt opens. A
            // false result ends the method with a toast before any dialog is shown.
            AppViewModel.HostViewModel = this;
            var result = await AppViewModel.OpenElevation("Item Discount", false);
            if (!result)
            {
                ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                return;
            }
            // The dialog gets a separate model seeded with the current custom values, so nothing
            // in this editor changes until the OK callback copies values back.
            DiscountListModel discountListModel = new DiscountListModel();
            discountListModel.CustomDiscountAmount = CustomDiscountAmount;
            discountListModel.CustomDiscountPercentage = CustomDiscountPercentage;
            // The discount base is OriginalPrice when set, else unit BasePrice times quantity,
            // e.g. 2.50 x 4 = 10.00.
            if (OrderDetail.OriginalPrice > 0)
            {
                discountListModel.Price = (decimal)(OrderDetail.OriginalPrice);
            }
            else
            {
                // A null BasePrice counts as 0, so the discount base is then 0 whatever the
                // quantity.
                discountListModel.Price = (decimal)(OrderDetail.BasePrice.HasValue ? OrderDetail.BasePrice.Value : 0) * (decimal)Item.Quantity;
            }
            DialogPresenter.Show<ItemDiscountInputViewModel>(new NavigationParameter(discountListModel)
                              , new Intersoft.Fensalix.DialogOptions(Resources.GetString("ChangeDiscount"))
                              , (dialogResult) =>
                              {
                                  // Only the OK button applies a result. A mode other than the two
                                  // custom ones changes neither field but still refreshes
                                  // DiscountText.
                                  if (dialogResult.Button == Intersoft.Fensalix.DialogButton.OK)
                                  {
                                      var dialogvm = (ItemDiscountInputViewModel)dialogResult.ViewModel;
                                      if (dialogvm.Item != null)
                                      {
                                          // Choosing an amount zeroes the percentage and the
                                          // reverse, which keeps DiscountText showing the active
                                          // one.
                                          if (dialogvm.SelectedMode == InputMode.CustomAmount)
                                          {
                                              CustomDiscountPercentage = 0;
                                              CustomDiscountAmount = dialogvm.CustomDiscountAmount;
                                          }
                                          else if (dialogvm.SelectedMode == InputMode.CustomPercentage)
                                          {
                                              CustomDiscountAmount = 0;
                                              CustomDiscountPercentage = dialogvm.CustomDiscountPercentage;
                                          }

                                          // DiscountText has no setter of its own, so its change
                                          // must be raised by hand after the fields change.
                                          OnPropertyChanged("DiscountText");
                                      }
                                  }
                              });
        }

        /// <summary>
        /// Checked in order: approval, then untaxable item, then store setting. A missing tax
        /// setting or tax-inclusive pricing blocks per-item tax.
        /// </summary>
        public async void ExecuteEditTax(object parameter)
        {
            // Uses the same approval flow as the discount editor, labelled "Item Tax".
            AppViewModel.HostViewModel = this;
            var result = await AppViewModel.OpenElevation("Item Tax", false);
            if (!result)
            {
                ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                return;
            }
            // A null OrderDetail skips the untaxable check and goes on to the store setting.
            if (OrderDetail != null && !OrderDetail.Taxable)
            {
                ToastPresenter.Show(Resources.GetString("UntaxableItem"));
                return;
            }

            if (CommerceAppSettings.StoreSettings.TaxSettingModel == null || CommerceAppSettings.StoreSettings.TaxSettingModel.IsIncludeTaxInPrice)
            {
                MessagePresenter.Show(Resources.GetString("TaxDisabled"));
                return;
            }

            // As with discounts, the dialog works on a separate TaxListModel seeded with the
            // current Tax and custom percentage.
            TaxListModel taxListModel = new TaxListModel();
            taxListModel.SelectedTaxes = Tax;
            taxListModel.CustomTaxPercentage = CustomTaxPercentage;

            // The product id is passed only when the line has one; otherwise TaxListModel keeps
            // its default.
            if (OrderDetail.ProductId.HasValue)
            {
                taxListModel.ProductId = OrderDetail.ProductId.Value;
            }
            // The buttons are hidden and the callback checks no button, so it applies the dialog
            // state whenever dialogvm.Item is non-null.
            DialogPresenter.Show<TaxInputViewModel>(new NavigationParameter(taxListModel)
                , new Intersoft.Fensalix.DialogOptions(Resources.GetString("ChangeTax")) {HideButtons=true}
                , (dialogResult) =>
                {
                        var dialogvm = (TaxInputViewModel)dialogResult.ViewModel;
                        if (dialogvm.Item != null)
                        {
                            // The rate shown is the selected tax rate, or for the custom entry
                            // (empty TaxId) the typed percentage; with no selection it stays 0.
                            double backupTaxRate = 0;
                            if (dialogvm.SelectedTaxes != null)
                            {
                                backupTaxRate = dialogvm.SelectedTaxes.TaxRate;
                            }

                            if (dialogvm.SelectedTaxes != null && dialogvm.SelectedTaxes.TaxId == Guid.Empty)
                            {
                                backupTaxRate = dialogvm.CustomTaxPercentage;
                                // A custom entry keeps its typed percentage only when it is above
                                // zero, otherwise 0. Any non-custom selection also clears
                                // CustomTaxPercentage.
                                if (dialogvm.CustomTaxPercentage > 0)
                                {
                                    CustomTaxPercentage = dialogvm.CustomTaxPercentage;
                                }
                                else
                                {
                                    CustomTaxPercentage = 0;
                                }
                            }
                            else
                            {
                                CustomTaxPercentage = 0;
                            }

                            // Here TaxPercentage becomes the single rate chosen, whereas Navigated
                            // adds the line tax rate and the custom percentage together.
                            TaxPercentage = backupTaxRate;

                            // A selection is kept only when it has a positive rate or is a custom
                            // entry with a positive percentage; a zero-rate choice clears Tax to
                            // null.
                            if (dialogvm.SelectedTaxes != null && (dialogvm.SelectedTaxes.TaxRate > 0 || (dialogvm.SelectedTaxes.Name == "Custom" && dialogvm.CustomTaxPercentage > 0)))
                            {
                                Tax = dialogvm.SelectedTaxes;
                            }
                            else
                            {
                                Tax = null;
                            }

                            // TaxText is computed on read, so its change is raised by hand after
                            // Tax and the rates are updated.
                            OnPropertyChanged("TaxText");
                        }
                });
        }

        /// <summary>
        /// With the scale feature on, a weighed line must reach 2 rather than 1, because the
        /// quantity holds the weight reading.
        /// </summary>
        public void ExecuteOk(object parameter)
        {
            // The scale rule applies whenever the store has scale enabled, even to lines that are
            // not weighed; those keep a minimum of 1. For example, with a ScaleModel a quantity of
            // 1 shows the error and 2 proceeds.
            if (Container.Current.Resolve<AppEcosystemListing>().IsScaleEnable) 
            {
                int minimumScaleQuantity = 1;

                if(ScaleModel != null)
                {
                    minimumScaleQuantity = 2;
                }

                if (Item.Quantity >= minimumScaleQuantity)
                {
                    // Copies the product unit so the weighed line keeps its measurement unit.
                    OrderDetail.MetaFieldsModel.UnitMeasurement = OrderDetail.Product?.UnitMeasurement;
                    ExecuteOk();
                }
                else
                {
                    // The error keeps the dialog open and leaves IsOK unchanged.
                    MessagePresenter.Show("Invalid weight. Please try again", "Error");
                }
            }
            else
            {
                // Without the scale feature there is no minimum check at this step.
                ExecuteOk();
            }
           
        }

        /// <summary>
        /// Needs both the order view model and a loaded OrderDetail; otherwise the dialog stays
        /// open and IsOK stays false.
        /// </summary>
        public void ExecuteOk()
        {
            if (OrderViewModel != null&& OrderDetail != null)
            {
                IsOK = true;
                // IsOK is set before Dismiss, so code that reads it once the dialog closes sees
                // true. Dismissal goes through OrderViewModel's DialogPresenter.
                OrderViewModel.DialogPresenter.Dismiss();
            }
        }

        public void ExecuteClose(object parameter)
        {
            // Cancel dismisses without touching IsOK or copying anything back.
            if (OrderViewModel != null)
            {
                OrderViewModel.DialogPresenter.Dismiss();
            }
        }

        /// <summary>
        /// Loads the editor from the OrderDetail passed as navigation data; any other data leaves
        /// the editor at its constructor defaults.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            // Base navigation runs first. Everything below happens only when the data is an
            // OrderDetail.
            base.Navigated(parameter);
            if (parameter.Data != null && parameter.Data is OrderDetail)
            {
                var orderdetail = parameter.Data as OrderDetail;
                // Stored before the visibility flags are computed, because OverridePriceVisible
                // and the OK path read OrderDetail.
                OrderDetail = orderdetail;

                if(OrderDetail.Server != null)
                {
                    ServerText = OrderDetail.Server.FullName;
                }

                if (this.IsFnB())
                {
                    MetaFieldVisible = true;

                    // The type picker appears only when the whole order is dine-in.
                    if (OrderViewModel.Order.StatusProcessed == ExpressOrderTypeListViewModel.DineIn.Value)
                    {
                        TypeVisible = true;
                    }
                }

                // Defaults are set before the scale check below may change them.
                IsScaleDisabled = true;
                PromotionVisible = true;
                QuantityVisible = true;
                OkText = "OK";
                CloseText = "Cancel";
                //　AppEcosystemリンク用スケール価格設定(計量器機能用)
                AppEcosystemListing listing = Container.Current.Resolve<AppEcosystemListing>();
                if (listing != null && listing.IsScaleEnable)
                {
                    // Weighing applies to every product when IsScaleAllProduct is set, else only
                    // to NeedScale products. With a scale device the live weight drives quantity
                    // and promotions are hidden; without one, barcode weight hides the quantity
                    // editor.
                    if (orderdetail.Product?.PropertiesModel.NeedScale == true && listing.IsScaleAllProduct == false ||  listing.IsScaleAllProduct == true)
                    {
                        if(AppViewModel != null && AppViewModel.ScaleDevice != null)
                        {
                            IsScaleEnabled = true;
                            PromotionVisible = false;
                            // The scale model is seeded with the current line quantity and the
                            // base price, with a null base price counting as 0.
                            ScaleModel = new ScaleModel(orderdetail.Quantity, orderdetail.BasePrice.GetValueOrDefault());
                        }
                        else if (listing.IsWeightFromBarcode)
                        {
                            QuantityVisible = false;
                        }
                    }
                }
                // A weighed line of quantity 1 or less is treated as new, so the OK button reads
                // as adding to cart.
                if(ScaleModel != null && orderdetail.Quantity <= 1)
                {
                    OkText = "Add to Cart";
                }
                // From here Item and the custom fields take the line's values, overwriting the
                // constructor defaults.
                Tax = orderdetail.Tax;
                OrderDetail = orderdetail;

                Item.Quantity = orderdetail.Quantity;

                // The override editor starts at the line's base price, with a null price counting
                // as 0.
                Item.PriceOverride = orderdetail.BasePrice.HasValue ? orderdetail.BasePrice.Value : 0;

                CustomDiscountAmount = orderdetail.CustomDiscountAmount;

                CustomDiscountPercentage = orderdetail.CustomDiscountPercentage;

                CustomTaxPercentage = orderdetail.CustomTaxPercentage;

                // Known order types map to fixed displays; any other value is searched among the
                // active pricebook order types, the last match winning.
                if (this.IsFnB())
                {
                    if(orderdetail.StatusProcessed == ExpressOrderTypeDisplay.Delivery.Value)
                    {
                        Item.Type = ExpressOrderTypeDisplay.Delivery;
                    }
                    else if(orderdetail.StatusProcessed == ExpressOrderTypeDisplay.TakeAway.Value)
                    {
                        Item.Type = ExpressOrderTypeDisplay.TakeAway;
                    }
                    else if(orderdetail.StatusProcessed == ExpressOrderTypeDisplay.DineIn.Value)
                    {
                        Item.Type = ExpressOrderTypeDisplay.DineIn;
                    }
                    else if (orderdetail.StatusProcessed == ExpressOrderTypeDisplay.PickUp.Value)
                    {
                        Item.Type = ExpressOrderTypeDisplay.PickUp;
                    }
                    else
                    {
                        var append = Container.Current.Resolve<CommerceAppSettings>();
                        if (append.StoreSettings != null && append.StoreSettings.AppsData != null)
                        {
                            // Only the first active app data entry whose AppId is "pricebook" is
                            // searched.
                            var pricebookAD = append.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "pricebook");
                            if (pricebookAD != null && (pricebookAD.AppDataPropertiesModel) is PriceBookModel)
                            {
                                var plm = pricebookAD.AppDataPropertiesModel as PriceBookModel;
                                if (plm != null)
                                {
                                    foreach (var otn in plm.OrderTypes)
                                    {
                                        if (orderdetail.StatusProcessed == otn.OrderTypeId)
                                        {
                                            Item.Type = new ExpressOrderTypeDisplay(otn.Text, otn.OrderTypeId);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The note is copied only when IsFnB() holds.
                    Item.Note = orderdetail.OrderDetailPropertiesModel.Note;
                }

                // The starting rate adds the line tax rate and custom percentage, e.g. 10 + 2 =
                // 12.
                double taxPercentage = 0;
                if (Tax != null)
                {
                    taxPercentage += Tax.TaxRate;
                }
                taxPercentage += CustomTaxPercentage;

                // Sums the line tax rate and the custom percentage; a null Tax contributes 0.
                TaxPercentage = taxPercentage;

                // Starts unbounded; each stock-tracked product that disallows negative stock
                // lowers the cap. Lines with OrderDetail1 set skip the stock checks and keep the
                // unbounded cap.
                MaxQuantity = int.MaxValue;
                if (orderdetail.OrderDetail1 == null)
                {
                    // The inventory for the current outlet is used. A null inventory or product
                    // leaves the cap at int.MaxValue for the main product.
                    var productinventory = orderdetail.Product?.GetInventory(CommerceAppSettings.OutletId);
                    if (productinventory != null && orderdetail.Product != null)
                    {
                        // TrackInventory and AllowNegativeStock must both be set and hold the
                        // right values; an unset flag leaves the cap unchanged.
                        if (orderdetail.Product.TrackInventory.HasValue)
                        {
                            if (orderdetail.Product.TrackInventory.Value)
                            {
                                if (orderdetail.Product.AllowNegativeStock.HasValue)
                                {
                                    if (!orderdetail.Product.AllowNegativeStock.Value)
                                    {
                                        // Other cart lines hold part of the stock, but this line's
                                        // own quantity is added back, e.g. 20 in stock, 15 in cart
                                        // including this line's 5, gives 20 - 15 + 5 = 10.
                                        var tempquantity = OrderViewModel.GetTempQuantityDirectory(orderdetail.ProductId.Value);
                                        // Assigned directly rather than through Math.Min, because
                                        // this is the first bound after int.MaxValue.
                                        MaxQuantity = (int)productinventory.UnitInStock - (int)tempquantity + orderdetail.Quantity;
                                    }
                                }
                            }
                        }
                    }

                    // Each add-on can only lower the cap further through Math.Min, so the tightest
                    // stock wins.
                    if (orderdetail.OrderDetails1 != null && orderdetail.OrderDetails1.Count > 0)
                    {
                        foreach (var om in orderdetail.OrderDetails1)
                        {
                            var modifierobj = om.Modifier;
                            if (modifierobj != null)
                            {
                                var modifierProduct = modifierobj.Product;
                                if (modifierProduct != null)
                                {
                                    // Only "standard" and "composite" add-on products are checked;
                                    // other types do not affect the cap.
                                    if (modifierProduct.Type == "standard")
                                    {

                                        var productinventory2 = modifierProduct.GetInventory(CommerceAppSettings.OutletId);
                                        if (productinventory2 != null)
                                        {
                                            if (modifierProduct.TrackInventory.HasValue)
                                            {
                                                if (modifierProduct.TrackInventory.Value)
                                                {
                                                    if (modifierProduct.AllowNegativeStock.HasValue)
                                                    {
                                                        if (!modifierProduct.AllowNegativeStock.Value)
                                                        {
                                                            // The add-on use for this line is add-on quantity
                                                            // times line quantity times modifier quantity (1
                                                            // when unset); it is added back like the main
                                                            // product. The result caps the number of add-on
                                                            // units, not line units.
                                                            var modifierquantity = om.Quantity * orderdetail.Quantity * (modifierobj.Quantity.HasValue ? modifierobj.Quantity.Value : 1);
                                                            var tempquantity = OrderViewModel.GetTempQuantityDirectory(modifierProduct.ProductId);

                                                            // For example, 10 add-on units in stock and 6 in the
                                                            // cart, 2 of them from this line, give 10 - 6 + 2 =
                                                            // 6.
                                                            var _maxVal = (int)productinventory2.UnitInStock - (int)tempquantity + (int)modifierquantity;

                                                            MaxQuantity = Math.Min(_maxVal, MaxQuantity);

                                                        }
                                                    }
                                                }
                                            }
                                        }

                                    }
                                    else if (modifierProduct.Type == "composite")
                                    {
                                        // Each included part of the bundle is checked separately,
                                        // and the cap is the minimum over all parts.
                                        foreach (var pb in modifierProduct.ProductBundles)
                                        {
                                            var PBProduct = pb.IncludedProduct;
                                            if (PBProduct != null)
                                            {
                                                var pbproductinventory2 = PBProduct.GetInventory(CommerceAppSettings.OutletId);
                                                if (pbproductinventory2 != null)
                                                {
                                                    if (PBProduct.TrackInventory.HasValue)
                                                    {
                                                        if (PBProduct.TrackInventory.Value)
                                                        {
                                                            if (PBProduct.AllowNegativeStock.HasValue)
                                                            {
                                                                if (!PBProduct.AllowNegativeStock.Value)
                                                                {
                                                                    // Bundle parts scale by part quantity as well. The
                                                                    // cap is free stock, plus this line's use, divided
                                                                    // by the per-line use, e.g. (30 - 12 + 6) / 3 = 8
                                                                    // lines.
                                                                    var pbcomquantity = om.Quantity * orderdetail.Quantity * (modifierobj.Quantity.HasValue ? modifierobj.Quantity.Value : 1);
                                                                    // pbquantity is this line's whole use of the part,
                                                                    // and mquantity is its use per line unit. For
                                                                    // example, add-on quantity 1, modifier quantity 1,
                                                                    // part quantity 3 and line quantity 2 give
                                                                    // pbquantity 6 and mquantity 3, the figures in the
                                                                    // example below.
                                                                    var pbquantity = pb.Quantity * pbcomquantity;
                                                                    var cquantity = om.Quantity * (modifierobj.Quantity.HasValue ? modifierobj.Quantity.Value : 1);
                                                                    var mquantity = pb.Quantity * cquantity;

                                                                    var tempquantity = OrderViewModel.GetTempQuantityDirectory(PBProduct.ProductId);

                                                                    // Integer division rounds down, so a partial bundle
                                                                    // never counts. A per-line use of zero would make
                                                                    // the division fail.
                                                                    var _maxVal = (int)(((int)pbproductinventory2.UnitInStock - (int)tempquantity + (int)pbquantity) / mquantity);

                                                                    // Math.Min keeps whichever bound is tightest so far
                                                                    // across the main product, add-ons and parts.
                                                                    MaxQuantity = Math.Min(MaxQuantity, _maxVal);

                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                // Copies the cap to the item so the quantity field also sees the limit.
                Item.MaxQuantity = MaxQuantity;
            }
        }

        /// <summary>
        /// Unhooks the handler the constructor attached, since the order view model is resolved
        /// from the container.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (this.OrderViewModel != null)
            {
                this.OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;
            }

            // The base dispose runs after the handler is removed.
            base.Dispose(isDisposing);
        }

        /// <summary>
        /// A scale reading sets the quantity from the weight held in ScaleModel.
        /// </summary>
        private void OrderViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Without a ScaleModel the event is ignored, so lines that are not weighed keep their
            // quantity. This class writes ScaleModel.Weight only when Navigated creates it.
            if (e.PropertyName == "ScaleWeightChanged" && this.ScaleModel != null)
            {
                Item.Quantity = this.ScaleModel.Weight;
            }
        }

        #endregion

        public QuantityViewModel()
        {
            // Defaults are take-away type, quantity 1, an empty tax collection and empty server
            // text; Navigated overwrites most of them when given an OrderDetail.
            Item = new QuantityModel();
            Item.Type = ExpressOrderTypeDisplay.TakeAway;
            Item.Quantity = 1;
            Item.Taxes = new System.Collections.ObjectModel.ObservableCollection<Tax>();
            ServerText = "";

            EditDiscountCommand = new DelegateCommand(ExecuteEditDiscount);

            EditTaxCommand = new DelegateCommand(ExecuteEditTax);

            EditQuantityCommand = new DelegateCommand(ExecuteEditQuantity);

            EditPriceCommand = new DelegateCommand(ExecuteEditPrice);

            OkCommand = new DelegateCommand(ExecuteOk);

            CloseCommand = new DelegateCommand(ExecuteClose);

            EditServerCommand = new DelegateCommand(ExecuteEditServer);

            // Handler attached here is removed in Dispose.
            this.OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;
        }
    }

    /// <summary>
    /// Holds the scale reading and the line's base price at the time weighing began.
    /// </summary>
    public class ScaleModel
    {
        /// <summary>
        /// Overwrites Item.Quantity whenever the order view model reports ScaleWeightChanged.
        /// Navigated seeds it with the line quantity.
        /// </summary>
        public int Weight
        {
            get;
            set;
        }

        public decimal Price
        {
            get;
            set;
        }

        /// <summary>
        /// Navigated passes the line quantity and the base price, with a null price counting as 0.
        /// </summary>
        public ScaleModel(int weight, decimal price)
        {
            Weight = weight;
            Price = price;
        }
    }
}
