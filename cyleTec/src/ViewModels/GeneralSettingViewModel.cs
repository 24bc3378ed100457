/*
 * Edits the general settings held by the resolved CommerceAppSettings. The item is attached to a
 * private entity container and opened with BeginEdit, so Cancel can roll it back and Save commits
 * it with EndEdit before it is stored through the user settings service. Read-only flags expose
 * the ecosystem listing, the device type and item values for the form to bind to. Navigated builds
 * two summary strings, one for the kitchen product type filter and one for the queue order types,
 * and records the table-layout and accept-payment values that later item changes are compared
 * against. Two commands open selection dialogs, and an OK result rewrites the matching id list and
 * refreshes its summary.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Platform.ComponentModel;
using Intersoft.Fensalix.Rendering;
using Intersoft.Fensalix.Security;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.UI.Input;
using Intersoft.Fensalix.Validation;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Common;
using cyleTec.DomainModels.ExternalModels;
using cyleTec.DomainModels.Models;
using cyleTec.Exceptions;
using cyleTec.Infrastructure;
using cyleTec.Models;
using cyleTec.Services;
using cyleTec.ViewModels;
using cyleTec.ViewModels.CheckOut;
using cyleTec.ViewModels.Common;
using cyleTec.ViewModels.ShoppingCart;
using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace cyleTec.ViewModels {
    /// <summary>
    /// Overrides the save, cancel, dispose and item-change hooks of its editor base, and adds the
    /// settings-specific state and commands.
    /// </summary>
    public class GeneralSettingViewModel : EditorViewModelBase<GeneralSetting>, ISupportLocalization {

        public GeneralSettingViewModel() : base() {
            ProductTypeFilterCommand = new DelegateCommand(ExecuteProductTypeFilter);
            QueueOrderTypeCommand = new DelegateCommand(ExecuteQueueOrderType); 

            // Item is the GeneralSettings object of the resolved CommerceAppSettings. BeginEdit
            // below sets the state that CancelEdit in ExecuteCancel returns to.
            Item = Container.Current.Resolve<CommerceAppSettings>().GeneralSettings;

            EntityContainer = new EntityContainer();
            // The item stays attached until Dispose removes it and drops the container.
            EntityContainer.AttachEntity(Item);
            Item.BeginEdit();
            Title = Resources.GetString("General");
        }

        /// <summary>
        /// Follows EnableQueueNumber. OnItemPropertyChanged raises a change for this property when
        /// that setting changes.
        /// </summary>
        public bool QueuePrefixVisible {
            get {
                return Item.EnableQueueNumber;
            }
        }

        public bool AcceptPaymentVisible {
            get { 
                return OrderViewModel.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.AcceptPaymentEnabled; 
            }
        }

        /// <summary>
        /// The two shift-closing options exclude each other in the view. Each is shown only while
        /// the other is off, and a change to either raises notifications for both.
        /// </summary>
        public bool CantCloseShiftOnPendingOrderVisible {
            get {
                return !Item.SyncUnpaidOrdersOnRegsiterClosing;
            } 
        }
        public bool SyncUnpaidOrdersOnRegsiterClosingVisible {
            get {
                return !Item.CantCloseShiftOnPendingOrders;
            }
        }

        /// <summary>
        /// Each access resolves the registered repository when the container can supply one.
        /// Otherwise it builds a new ProductTypeRepository with a null argument.
        /// </summary>
        private IProductTypeRepository ProductTypeRepository {
            get {
                if (Container.Current.CanResolve<IProductTypeRepository>()) {
                    return Container.Current.Resolve<IProductTypeRepository>();
                }
                return new ProductTypeRepository(null);
            }
        }

        /// <summary>
        /// These flags resolve AppEcosystemListing again on every read, so they follow whichever
        /// listing is currently registered.
        /// </summary>
        public bool NfcEnabled {
            get {
                return Container.Current.Resolve<AppEcosystemListing>().NfcGiftCardEnable;
            }
        }

        public bool CommissionEnable {
            get {
                return Container.Current.Resolve<AppEcosystemListing>().CommissionEnable;
            }
        }


        public bool ServiceEnable {
            get {
                return Container.Current.Resolve<AppEcosystemListing>().ServiceEnable;
            }
        }
        public bool TadaEnabled {
            get {
                return Container.Current.Resolve<AppEcosystemListing>().TadaEnable;
            }
        }

        /// <summary>
        /// True when the listing enables online ordering or Grabfood. False when neither is enabled
        /// or the listing resolves to null.
        /// </summary>
        public bool OnlineOrderVisible {
            get {
                var aes = Container.Current.Resolve<AppEcosystemListing>();
                if (aes != null) {
                    if (aes.OnlineOrderingEnable) {
                        return true;
                    }
                    if (aes.GrabfoodEnable) {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Same null-guarded pattern as OnlineOrderVisible, but each of these checks a single flag.
        /// </summary>
        public bool OnlineOrderingVisible {
            get {
                var aes = Container.Current.Resolve<AppEcosystemListing>();
                if (aes != null) {
                    if (aes.OnlineOrderingEnable) {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool GrabfoodEnable {
            get {
                var aes = Container.Current.Resolve<AppEcosystemListing>();
                if (aes != null) {
                    if (aes.GrabfoodEnable) {
                        return true;
                    }
                }
                return false;
            }
        }
        public bool MultiTenancyEnable {
            get {
                var aes = Container.Current.Resolve<AppEcosystemListing>();
                if (aes != null) {
                    if (aes.MultiTenancyEnable) {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool IsFnB {
            get {
                return this.IsFnB();
            }
        }

        public bool IsExpress {
            get {
                return this.IsExpress();
            }
        }
        public bool IsRetail {
            get {
                return this.IsRetail();
            }
        }
        /// <summary>
        /// Restaurant mode counts only on a device that is not a kitchen display.
        /// </summary>
        public bool IsRestaurant {
            get {
                return this.IsRestaurant() && !this.IsKitchenDisplay();
            }
        }

        public bool IsNotKitchenDisplay {
            get {
                return !this.IsKitchenDisplay();
            }
        }
        public bool IsKitchenDisplay {
            get {
                return this.IsKitchenDisplay();
            }
        }

        /// <summary>
        /// In F&amp;B mode, IsPos is true when AppViewModel has no PointOfSaleDevice and IsPoo is
        /// true when it has one. Outside F&amp;B both are false.
        /// </summary>
        public bool IsPos {
            get {
                if (this.IsFnB()) {
                    if (AppViewModel.PointOfSaleDevice == null) {
                        return true;
                    }
                    return false;
                }
                return false;
            }
        }
        public bool IsPoo {
            get {
                if (this.IsFnB()) {
                    if (AppViewModel.PointOfSaleDevice != null) {
                        return true;
                    }
                    return false;
                }
                return false;
            }
        }

        /// <summary>
        /// The getter has a side effect. When auto-lock is Never and
        /// LockPooScreenAfterSentToKitchen is off, it sets LockScreenMode to LastUser before hiding
        /// the lock-mode choice. OnItemPropertyChanged re-raises this property when either input
        /// changes.
        /// </summary>
        public bool IsChangeLockVisibility {
            get {
                if (Item.AutoLockScreen.Value == AutoLockScreen.Never && !Item.LockPooScreenAfterSentToKitchen) {
                    Item.LockScreenMode = LockScreenModeDisplay.LastUser;
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Cast to CommonAppService because ExecuteSave calls InitializeLanguage on it.
        /// </summary>
        private CommonAppService ApplicationService {
            get { return (CommonAppService)GetService<IApplicationService>(); }
        }

        private EntityContainer EntityContainer { get; set; }
        /// <summary>
        /// Selects the metadata that defines the editor's fields. DiagnosticGeneralSettingViewModel
        /// overrides only this.
        /// </summary>
        public override Type FormMetadataType {
            get {
                return typeof(GeneralSettingsFormMetadata);
            }
        }

        /// <summary>
        /// Resolved on each access. It is used for the view switches and the lock timer.
        /// </summary>
        public AppViewModel AppViewModel {
            get {
                return Container.Current.Resolve<AppViewModel>();
            }
        }
        public OrderViewModel OrderViewModel {
            get {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        /// <summary>
        /// Holds the product type names joined by ", ". Only UpdateProductTypeFilterText fills it.
        /// </summary>
        string _productTypeFilterText;
        public string ProductTypeFilterText {
            get {
                return _productTypeFilterText;
            }
            set {
                if (_productTypeFilterText != value) {
                    _productTypeFilterText = value;
                    OnPropertyChanged("ProductTypeFilterText");
                }
            }

        }

        /// <summary>
        /// Holds "All", the names joined by ", ", or the TakeAway name alone, as set by
        /// UpdateQueueOrderTypeText.
        /// </summary>
        string _queueOrderTypeText;
        public string QueueOrderTypeText {
            get { 
                return _queueOrderTypeText; 
            }
            set {
                if (_queueOrderTypeText != value) {
                    _queueOrderTypeText = value;
                    OnPropertyChanged("QueueOrderTypeText");
                }
            }
        }

        public DelegateCommand QueueOrderTypeCommand {
            get;
            set;
        }

        public DelegateCommand ProductTypeFilterCommand {
            get;
            set;
        }


        /// <summary>
        /// Captured in Navigated. OnItemPropertyChanged compares against them, so a setting that is
        /// changed and then set back in the same session stops acting once it matches its starting
        /// value again.
        /// </summary>
        public bool PrevUseTableLayoutAsDefault { get; set; }
        public bool PrevUseAcceptPaymentAsDefault { get; set; }
        public async void OnItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args) {

        }
        /// <summary>
        /// The summaries are built first. The previous values are then captured before the item
        /// handler is subscribed.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter) {
            base.Navigated(parameter);

            UpdateProductTypeFilterText();
            UpdateQueueOrderTypeText();


            if (Item != null) {
                PrevUseTableLayoutAsDefault = Item.UseTableLayoutAsDefault;
                PrevUseAcceptPaymentAsDefault = Item.UseAcceptPaymentAsDefault;
            }

            // This subscription is removed in Dispose.
            Item.PropertyChanged += OnItemPropertyChanged;
        }

        /// <summary>
        /// Awaits one repository lookup per filtered id and appends "Name, " for each hit. Because
        /// the method is async void, the text is set after the lookups finish, not when the call
        /// returns. Example: ids for Food and Drink give "Food, Drink". A null or empty filter
        /// gives an empty string.
        /// </summary>
        public async void UpdateProductTypeFilterText() {
            string text = "";
            if (Item != null && Item.KitchenProductTypeFilter != null && Item.KitchenProductTypeFilter.Count > 0) {
                foreach (var val in Item.KitchenProductTypeFilter) {
                    // A product type deleted since returns null and is left out of the text.
                    var pt = await ProductTypeRepository.GetSingleAsync(val);
                    if (pt != null) {
                        text = text + pt.Name + ", ";
                    }
                }
                // Cuts the trailing ", " (two characters). The guard is needed because every id
                // may have gone unresolved.
                if (text.Length > 0) {
                    text = text.Substring(0, text.Length - 2);
                }
            }
            ProductTypeFilterText = text;
        }

        /// <summary>
        /// The dialog receives the current id list. On OK the list is cleared and refilled in place
        /// from the selection, so an empty selection leaves no filter. Any other button leaves the
        /// list untouched.
        /// </summary>
        public void ExecuteProductTypeFilter(object parameter) {
            DialogPresenter.Show<ProductTypeListViewModel>(new NavigationParameter(Item.KitchenProductTypeFilter),
                    new DialogOptions(Resources.GetString("SelectProductType")),
                    (dialogResult) => {
                        if (dialogResult.Button == DialogButton.OK) {
                            var vm = (ProductTypeListViewModel)dialogResult.ViewModel;
                            Item.KitchenProductTypeFilter.Clear();
                            if (vm.SelectedItems != null && vm.SelectedItems.Count > 0) {
                                foreach (var SelectedProductType in vm.SelectedItems.ToList()) {
                                    Item.KitchenProductTypeFilter.Add(SelectedProductType.ProductTypeId);
                                }
                            }
                            UpdateProductTypeFilterText();
                        }
                    });
        }

        /// <summary>
        /// Builds the order types available for queue numbering. TakeAway, Delivery and PickUp come
        /// first, followed by the order types of the active pricebook app when its properties model
        /// is a PriceBookModel. Example: a pricebook with two order types gives five entries.
        /// </summary>
        public List<ExpressOrderTypeDisplay> GetOrderType() {
            var o1 = ExpressOrderTypeDisplay.TakeAway;
            var o2 = ExpressOrderTypeDisplay.Delivery;
            var o3 = ExpressOrderTypeDisplay.PickUp;
            var lsOrderType = new List<ExpressOrderTypeDisplay>() {
                        o1,
                        o2,
                        o3
                    };

            var settings = Container.Current.Resolve<CommerceAppSettings>();
            if (settings.StoreSettings != null && settings.StoreSettings.AppsData != null) {
                // Only the first active app whose AppId is exactly "pricebook" is used.
                var priceBookAppData = settings.StoreSettings.AppsData.FirstOrDefault((o) => o.IsActive && o.AppId == "pricebook");
                if (priceBookAppData != null && priceBookAppData.AppDataPropertiesModel is PriceBookModel) {
                    var priceBookModel = (priceBookAppData.AppDataPropertiesModel as PriceBookModel);
                    if (priceBookModel != null) {
                        foreach (var ot in priceBookModel.OrderTypes) {
                            lsOrderType.Add(new ExpressOrderTypeDisplay(ot.Text,ot.OrderTypeId));
                        }
                    }                    
                }
            }
            return lsOrderType;
        }

        /// <summary>
        /// Does nothing while queue numbers are off. A stored list with entries becomes "All" or a
        /// list of names. A null or empty list is reset to TakeAway alone, which changes the
        /// setting itself.
        /// </summary>
        public void UpdateQueueOrderTypeText() {
            if (Item.EnableQueueNumber) {
                var lsOrderType = this.GetOrderType();
                string text = "";
                if (Item != null && Item.QueueOrderType != null && Item.QueueOrderType.Count > 0) {

                    // "All" is decided by comparing counts only. Example: three fixed types and no
                    // pricebook, with three stored values, give "All" without matching the values.
                    if (Item.QueueOrderType.Count == lsOrderType.Count) {
                        this.QueueOrderTypeText = "All";
                        return;
                    }
                    foreach (var val in Item.QueueOrderType) {
                        // An id that is no longer in the current list gives null and is left
                        // out of the text.
                        var ot = lsOrderType.Where((o) => o.Value == val).FirstOrDefault();
                        if (ot != null) {
                            text = text + ot.Name + ", ";
                        }
                    }

                    if (text.Length > 0) {
                        text = text.Substring(0, text.Length - 2);
                    }
                    QueueOrderTypeText = text;
                } else {
                    // Writes a new one-entry list into Item, so simply showing the text can change
                    // what gets saved.
                    var ot = ExpressOrderTypeDisplay.TakeAway;
                    Item.QueueOrderType = new List<string>();
                    Item.QueueOrderType.Add(ot.Value);
                    QueueOrderTypeText = ot.Name;
                }
            }
        }

        /// <summary>
        /// Same flow as ExecuteProductTypeFilter, storing each selected entry's Value. With queue
        /// numbers on, an empty selection clears the list, and UpdateQueueOrderTypeText then resets
        /// it to TakeAway.
        /// </summary>
        public void ExecuteQueueOrderType(object parameter) {
            DialogPresenter.Show<QueueOrderTypeListViewModel>(
                        new NavigationParameter(Item.QueueOrderType),
                        new DialogOptions(Resources.GetString("SelectOrderType")),
                        (dialogResult) => {
                            if (dialogResult.Button == DialogButton.OK) {
                                var vm = (QueueOrderTypeListViewModel)dialogResult.ViewModel;
                                Item.QueueOrderType.Clear();
                                if (vm.SelectedItems != null && vm.SelectedItems.Count > 0) {
                                    foreach (var item in vm.SelectedItems.ToList()) {
                                        Item.QueueOrderType.Add(item.Value);
                                    }
                                }
                                UpdateQueueOrderTypeText();
                            }
                        });
        }

        /// <summary>
        /// The base dispose runs first. Only on explicit disposal is the item handler unsubscribed
        /// and the item detached from its container.
        /// </summary>
        protected override void Dispose(bool isDisposing) {
            base.Dispose(isDisposing);

            if (isDisposing) {
                Item.PropertyChanged -= OnItemPropertyChanged;

                EntityContainer.RemoveEntity(Item);
                EntityContainer = null;
            }
        }

        /// <summary>
        /// Returns Item to its state at BeginEdit before the base cancel runs.
        /// </summary>
        protected override void ExecuteCancel(object parameter) {
            Item.CancelEdit();
            base.ExecuteCancel(parameter);
        }

        protected override void OnItemPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            base.OnItemPropertyChanged(e);

            // Switches the main view only when the value differs from the one captured in
            // Navigated. Example: starting from false, setting true shows the table layout and
            // hides the product list. Setting it back to false matches the start and does nothing.
            if (e.PropertyName == "UseTableLayoutAsDefault") {
                if (PrevUseTableLayoutAsDefault != Item.UseTableLayoutAsDefault) {
                    if (Item.UseTableLayoutAsDefault) {
                        AppViewModel.TableLayoutVisible = true;
                        AppViewModel.ProductListVisible = false;
                    } else {
                        AppViewModel.TableLayoutVisible = false;
                        AppViewModel.ProductListVisible = true;
                    }
                }
            }

            // A value that differs from the starting one raises the force-navigation flag for the
            // new choice. A return to the starting value clears both flags.
            if (e.PropertyName == "UseAcceptPaymentAsDefault") {
                if (PrevUseAcceptPaymentAsDefault != Item.UseAcceptPaymentAsDefault) {
                    if (Item.UseAcceptPaymentAsDefault) {
                        OrderViewModel.ForceNavigateToAcceptPayment = true;
                    } else {
                        OrderViewModel.ForceNavigateToCheckOut = true;
                    }
                }else {
                    OrderViewModel.ForceNavigateToAcceptPayment = false;
                    OrderViewModel.ForceNavigateToCheckOut = false;
                }
            }

            if (e.PropertyName == "AutoLockScreen" || e.PropertyName == "LockPooScreenAfterSentToKitchen") {
                OnPropertyChanged("IsChangeLockVisibility");
            }

            if (e.PropertyName == "CantCloseShiftOnPendingOrders" || e.PropertyName == "SyncUnpaidOrdersOnRegsiterClosing") {
                OnPropertyChanged("CantCloseShiftOnPendingOrderVisible");
                OnPropertyChanged("SyncUnpaidOrdersOnRegsiterClosingVisible");
            }


            // Turning queue numbers on also rebuilds the order type text, which may reset the
            // stored list to TakeAway.
            if(e.PropertyName == "EnableQueueNumber") {
                OnPropertyChanged("QueuePrefixVisible");
                UpdateQueueOrderTypeText();
            }
        }


        /// <summary>
        /// The language is applied and EndEdit commits before the save call. A failed save shows
        /// its error instead of "ChangesSaved"; the changes stay in memory.
        /// </summary>
        protected async override void ExecuteSave(object parameter) {
            // With validation errors nothing is applied or saved, and only ErrorMessage is shown.
            Validate();

            if (!HasErrors) {
                ApplicationService.InitializeLanguage(Item.Language);
                Item.EndEdit();

                string saveError = null;
                try {
                    await GetService<IUserSettingsService>().Save(Item);
                } catch (Exception ex) {
                    saveError = ex.Message;
                }
                // The lock timer follows the committed auto-lock value, whether or not Save threw.
                // It starts unless the value is null or Never.
                if (Item.AutoLockScreen != null && Item.AutoLockScreen.Value != AutoLockScreen.Never) {
                    AppViewModel.StartTimer();
                } else {
                    AppViewModel.StopTimer();
                }

                if (ToastPresenter != null)
                    ToastPresenter.Show(saveError ?? Resources.GetString("ChangesSaved"));
            } else if (ToastPresenter != null)
                ToastPresenter.Show(ErrorMessage);


        }

    }

    /// <summary>
    /// Behaves exactly like GeneralSettingViewModel. Only the form metadata type differs.
    /// </summary>
    public class DiagnosticGeneralSettingViewModel : GeneralSettingViewModel {

        public DiagnosticGeneralSettingViewModel() : base() { }
        public override Type FormMetadataType {
            get {
                return typeof(DiagnosticGeneralSettingFormMetadata);
            }
        }
    }
}
