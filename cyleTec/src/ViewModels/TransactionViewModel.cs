/*
 * Runs the payment step of an order. It holds the PaymentMethod entries taken so far in Items, and
 * the commands and visibility flags a payment screen binds to. Settings, services and the shared
 * OrderViewModel are resolved from Container.Current on every read. Each repository property falls
 * back to a new concrete instance when the container has no registration for it. The wallet and
 * voucher flows share one shape: an optional promotion confirmation that sets
 * OrderViewModel.ApplyPaymentPromo and recalculates, then an input dialog, then a provider dialog.
 * A flow ends by appending a PaymentMethod to Items, or by turning the promotion flag back off
 * when the payment is cancelled or fails.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Input;
using cyleTec.Core;
using System.Collections.ObjectModel;
using cyleTec.DomainModels.Commerce;
using UltraVoucherParameter = cyleTec.DomainModels.Models.UltraVoucherParameter;
using System.Linq;
using cyleTec.Models;
using Intersoft.Fensalix.Services.Connectivity;
using System.ComponentModel;
using Intersoft.Fensalix.Common;

namespace cyleTec.ViewModels
{
    public partial class TransactionViewModel : ListViewModelBase<PaymentMethod>, IPropertyAccessor
    {

        /// <summary>
        /// Wires every command to its handler and subscribes to the shared OrderViewModel, so an
        /// OrderViewModel must be resolvable from the container when this constructor runs.
        /// </summary>
        public TransactionViewModel()
        {
            // Items must stay an ObservableCollection, because each payment flow below casts Items
            // back to that type before adding to it; assigning another collection type would make
            // those casts throw.
            Items = new ObservableCollection<PaymentMethod>();
            Title = Resources.GetString("Payment");

            // Starts with the initial payment panel shown and the multi-payment panel hidden.
            InitialPaymentVisible = true;
            MultiPaymentVisible = false;
            EditActionCommand = new DelegateCommand(ExecuteEditAction, CanExecuteEditAction);
            CompleteOrderCommand = new DelegateCommand(ExecuteCompleteOrder);
            RecommendedCashCommand1 = new DelegateCommand(ExecuteRecommendedCash1);
            RecommendedCashCommand2 = new DelegateCommand(ExecuteRecommendedCash2);
            RecommendedCashCommand3 = new DelegateCommand(ExecuteRecommendedCash3);
            RecommendedCashCommand4 = new DelegateCommand(ExecuteRecommendedCash4);
            RecommendedCashCommand5 = new DelegateCommand(ExecuteRecommendedCash5);
            AddAnotherPaymentCommand = new DelegateCommand(ExecuteAddAnotherPayment);
            MarkAsPartialCommand = new DelegateCommand(ExecuteMarkAsPartial);
            OnAccountCommand = new DelegateCommand(ExecuteOnAcccount);
            LoyaltyPointCommand = new DelegateCommand(ExecuteLoyaltyPoint);
            StoreCreditCommand = new DelegateCommand(ExecuteStoreCredit);
            // The handler is attached to whichever OrderViewModel instance the container returns
            // at this moment, since the OrderViewModel property resolves again on every read.
            OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;
        }

        /// <summary>
        /// Looked up through GetService on every access rather than stored.
        /// </summary>
        public IAccountService AccountService
        {
            get
            {
                return GetService<IAccountService>();
            }
        }

        public DelegateCommand AddAnotherPaymentCommand { get; set; }

        /// <summary>
        /// Resolved from the container on each read, so callers always get the current registration
        /// and nothing is cached here.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public DelegateCommand CompleteOrderCommand { get; set; }

        public DelegateCommand EditActionCommand { get; set; }

        private bool _initialPaymentVisible;

        /// <summary>
        /// Raises PropertyChanged only when the value actually changes, so assigning true twice
        /// notifies bindings once.
        /// </summary>
        public bool InitialPaymentVisible
        {
            get { return _initialPaymentVisible; }
            set
            {
                if (value != _initialPaymentVisible)
                {
                    _initialPaymentVisible = value;
                    OnPropertyChanged("InitialPaymentVisible");
                }
            }
        }

        public DelegateCommand LoyaltyPointCommand { get; set; }

        /// <summary>
        /// Reads a four-level settings chain on every access. Any exception along it, such as a
        /// null settings object, is swallowed and the option is shown. The property has no setter
        /// or backing field.
        /// </summary>
        public bool LoyaltyPointVisible
        {
            get
            {
                try
                {
                    return CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.LoyaltyPointsEnabled;
                }
                catch { return true; }
            }
        }

        public DelegateCommand MarkAsPartialCommand { get; set; }

        private bool _multiPaymentVisible;

        public bool MultiPaymentVisible
        {
            get { return _multiPaymentVisible; }
            set
            {
                if (value != _multiPaymentVisible)
                {
                    _multiPaymentVisible = value;
                    OnPropertyChanged("MultiPaymentVisible");
                }
            }
        }

        public DelegateCommand OnAccountCommand { get; set; }

        /// <summary>
        /// FromMakePayment is checked first, outside the try, so on-account is hidden in that mode
        /// whatever the store settings say. Otherwise a failure reading the settings chain falls
        /// back to showing it.
        /// </summary>
        public bool OnAccountVisible
        {
            get
            {
                if (OrderViewModel.FromMakePayment)
                {
                    return false;
                }

                try
                {
                    return CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.OnAccountEnabled;
                }
                catch { return true; }
            }
        }

        /// <summary>
        /// Each read returns the container's registration if one exists, or a brand-new
        /// OrderDetailPropertyRepository. Two reads can therefore yield different instances unless
        /// the container hands out a shared one. The other repository properties below follow the
        /// same rule.
        /// </summary>
        private IOrderDetailPropertyRepository OrderDetailPropertyRepository
        {
            get
            {
                var container = Container.Current;
                if (container.CanResolve<IOrderDetailPropertyRepository>())
                {
                    return container.Resolve<IOrderDetailPropertyRepository>();
                }
                else
                {
                    return new OrderDetailPropertyRepository();
                }
            }
        }

        private IOrderDetailRepository OrderDetailRepository
        {
            get
            {
                var container = Container.Current;
                if (container.CanResolve<IOrderDetailRepository>())
                {
                    return container.Resolve<IOrderDetailRepository>();
                }
                else
                {
                    return new OrderDetailRepository();
                }
            }
        }

        private IOrderPropertyRepository OrderPropertyRepository
        {
            get
            {
                var container = Container.Current;
                if (container.CanResolve<IOrderPropertyRepository>())
                {
                    return container.Resolve<IOrderPropertyRepository>();
                }
                else
                {
                    return new OrderPropertyRepository();
                }
            }
        }
        
        private IOrderRepository OrderRepository
        {
            get
            {
                var container = Container.Current;
                if (container.CanResolve<IOrderRepository>())
                {
                    return container.Resolve<IOrderRepository>();
                }
                else
                {
                    return new OrderRepository();
                }
            }
        }

        private IFulfillmentRepository FulfillmentRepository
        {
            get
            {
                var container = Container.Current;
                if (container.CanResolve<IFulfillmentRepository>())
                {
                    return container.Resolve<IFulfillmentRepository>();
                }
                else
                {
                    return new FulfillmentRepository();
                }
            }
        }

        private IProductInventoryRepository ProductInventoryRepository
        {
            get
            {
                var container = Container.Current;
                if (container.CanResolve<IProductInventoryRepository>())
                {
                    return container.Resolve<IProductInventoryRepository>();
                }
                else
                {
                    return new ProductInventoryRepository();
                }
            }
        }

        private IProductRepository ProductRepository
        {
            get
            {
                var container = Container.Current;
                if (container.CanResolve<IProductRepository>())
                {
                    return container.Resolve<IProductRepository>();
                }
                else
                {
                    return new ProductRepository();
                }
            }
        }

        /// <summary>
        /// Resolved on every access, so all flows in this class work on the container's current
        /// OrderViewModel and its Order.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        private IOrderTransactionRepository OrderTransactionRepository
        {
            get
            {
                var container = Container.Current;
                if (container.CanResolve<IOrderTransactionRepository>())
                {
                    return container.Resolve<IOrderTransactionRepository>();
                }
                else
                {
                    return new OrderTransactionRepository();
                }
            }
        }

        private bool _quickCashVisible;

        /// <summary>
        /// Plain notifying flag; it starts false because it is not set in the constructor.
        /// </summary>
        public bool QuickCashVisible
        {
            get { return _quickCashVisible; }
            set
            {
                if (value != _quickCashVisible)
                {
                    _quickCashVisible = value;
                    OnPropertyChanged("QuickCashVisible");
                }
            }
        }

        private decimal _recommendedCash1;

        /// <summary>
        /// Suggested cash amount for the view. Like the other setters, it notifies only on change,
        /// so setting 50000 and then 50000 again raises one PropertyChanged.
        /// </summary>
        public decimal RecommendedCash1
        {
            get { return _recommendedCash1; }
            set
            {
                if (value != _recommendedCash1)
                {
                    _recommendedCash1 = value;
                    OnPropertyChanged("RecommendedCash1");
                }
            }
        }

        private decimal _recommendedCash2;

        public decimal RecommendedCash2
        {
            get { return _recommendedCash2; }
            set
            {
                if (value != _recommendedCash2)
                {
                    _recommendedCash2 = value;
                    OnPropertyChanged("RecommendedCash2");
                }
            }
        }

        private decimal _recommendedCash3;

        public decimal RecommendedCash3
        {
            get { return _recommendedCash3; }
            set
            {
                if (value != _recommendedCash3)
                {
                    _recommendedCash3 = value;
                    OnPropertyChanged("RecommendedCash3");
                }
            }
        }

        private decimal _recommendedCash4;

        public decimal RecommendedCash4
        {
            get { return _recommendedCash4; }
            set
            {
                if (value != _recommendedCash4)
                {
                    _recommendedCash4 = value;
                    OnPropertyChanged("RecommendedCash4");
                }
            }
        }

        /// <summary>
        /// The five quick-cash commands are bound in the constructor to ExecuteRecommendedCash1
        /// through ExecuteRecommendedCash5 respectively.
        /// </summary>
        public DelegateCommand RecommendedCashCommand1 { get; set; }

        public DelegateCommand RecommendedCashCommand2 { get; set; }

        public DelegateCommand RecommendedCashCommand3 { get; set; }

        public DelegateCommand RecommendedCashCommand4 { get; set; }

        public DelegateCommand RecommendedCashCommand5 { get; set; }

        private IRegisterShiftRepository RegisterShiftRepository
        {
            get
            {
                var container = Container.Current;
                if (container.CanResolve<IRegisterShiftRepository>())
                {
                    return container.Resolve<IRegisterShiftRepository>();
                }
                else
                {
                    return new RegisterShiftRepository();
                }
            }
        }

        public TransactionViewModel Sender { get; set; }

        public DelegateCommand StoreCreditCommand { get; set; }

        /// <summary>
        /// Shown only when both the POS payment setting and the general payment setting allow store
        /// credit. If reading either chain throws, the option is shown.
        /// </summary>
        public bool StoreCreditVisible
        {
            get
            {
                try
                {
                    return CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.StoreCreditEnabled && CommerceAppSettings.PaymentSettings.EnableStoreCredit;
                }
                catch { return true; }
            }
        }

        private ISynchronizationService SynchronizationService
        {
            get
            {
                return GetService<ISynchronizationService>();
            }
        }

        /// <summary>
        /// Same resolve-or-construct rule as the other repositories, returning a new
        /// TransactionRepository when none is registered.
        /// </summary>
        private ITransactionRepository TransactionRepository
        {
            get
            {
                var container = Container.Current;

                if (container.CanResolve<ITransactionRepository>())
                {

                    return container.Resolve<ITransactionRepository>();
                }
                else
                {
                    return new TransactionRepository();
                }
            }
        }

        /// <summary>
        /// The resolved IGiftCardRepository is cast with as. If the registered implementation is
        /// not a GiftCardRepository, this returns null instead of falling back to a new instance;
        /// the fallback applies only when nothing is registered.
        /// </summary>
        private GiftCardRepository GiftCardRepository
        {
            get
            {
                var container = Container.Current;

                if (container.CanResolve<IGiftCardRepository>())
                {

                    return container.Resolve<IGiftCardRepository>() as GiftCardRepository;
                }
                else
                {
                    return new GiftCardRepository();
                }
            }
        }

        /// <summary>
        /// Same as-cast rule as GiftCardRepository: a registered implementation of another type
        /// yields null.
        /// </summary>
        private GiftCardTransactionRepository GiftCardTransactionRepository
        {
            get
            {
                var container = Container.Current;

                if (container.CanResolve<IGiftCardTransactionRepository>())
                {

                    return container.Resolve<IGiftCardTransactionRepository>() as GiftCardTransactionRepository;
                }
                else
                {
                    return new GiftCardTransactionRepository();
                }
            }
        }

        public ViewMode ViewMode
        {
            get;
            set;
        }

        public bool FromAcceptPayment
        {
            get; set;
        }

        /// <summary>
        /// Final step of the AddGopayPayment flow: it sends the order to the provider dialog and
        /// records the payment if the dialog reports success. The amount comes from the caller,
        /// normally the value typed in the AddGopayPaymentFinal input dialog.
        /// </summary>
        public void AddGopayPaymentCore(PaymentType paymentType, decimal amount)
        {
            var order = OrderViewModel.Order;

            // The request carries the current order id, store id and currency with the given
            // amount, and a fixed channel and Id value.
            var param = new PaymentData();
            param.OrderId = order.OrderId;
            param.StoreId = CommerceAppSettings.Store.StoreId;
            param.Amount = amount;
            param.Channel = "pos";
            param.Currency = CommerceAppSettings.StoreSettings.Currency;
            param.Id = 1029;

            // The dialog shows only a Cancel button and hides its buttons, so the outcome is read
            // from the dialog view model's flags rather than from the pressed button. The callback
            // runs however the dialog closes.
            DialogPresenter.Show<PosGopayDialogViewModel>(
              new NavigationParameter(param),
              new DialogOptions("", DialogButton.Cancel) { HideButtons = true }, (DialogResult dialogResult2) =>
              {
                  var vm = (PosGopayDialogViewModel)dialogResult2.ViewModel;

                  // The customer display is updated before the outcome is checked, so the customer
                  // sees the result for both a success and a failure, but only when a display
                  // device is attached.
                  if (AppViewModel.CustomerDisplayDevice != null)
                  {
                      var receiptModel = OrderViewModel.GenerateOrderReceiptModel();
                      receiptModel.IsYapPaymentSuccess = vm.IsAuthenticated;
                      AppViewModel.UpdateCustomerDisplay(receiptModel, "YAP_RESULT");
                  }

                  // A pending result is treated like an authenticated one: the payment is recorded
                  // and order completion is attempted with the same amount.
                  if (vm.IsAuthenticated || vm.IsPending)
                  {
                      // The new entry keeps this view model, the requested amount and an image
                      // name. It also gets the provider's payment data, so later steps can refer
                      // to the provider transaction.
                      var paymentMethod = new PaymentMethod(this, paymentType, amount, "Pay_gojek.png");
                      paymentMethod.PaymentDataModel = vm.PaymentDataModel;
                      SetMarkPaidData(paymentMethod, vm);

                      ((ObservableCollection<PaymentMethod>)Items).Add(paymentMethod);

                      AddLog(paymentType.Name + " " + amount.ToString());

                      // Raising Items makes bindings on the collection property re-read it after
                      // the add.
                      OnPropertyChanged("Items");

                      ToastPresenter.Show("Authenticated");

                      // Hands the paid amount to AutoCompleteOrder.
                      AutoCompleteOrder(amount);
                  }
                  else
                  {
                      // The promotion may have been turned on in AddGopayPayment before the amount
                      // was entered. Turning it off and recalculating restores the order totals
                      // without the payment promotion.
                      if (OrderViewModel.ApplyPaymentPromo == true)
                      {
                          OrderViewModel.ApplyPaymentPromo = false;
                          OrderViewModel.UpdateCalculation ();
                      }

                      ToastPresenter.Show("Authentication failed");
                  }

              });
        }

        /// <summary>
        /// Entry point of this payment flow. A non-empty string from CheckPromoForPaymentType means
        /// a promotion is tied to this payment type, so the user is asked first.
        /// </summary>
        public void AddGopayPayment(PaymentType paymentType)
        {
            var strPromotion = CheckPromoForPaymentType(paymentType);
            
            if (!String.IsNullOrEmpty(strPromotion))
            {
                // The confirmation dialog is given the receipt model of PromoOrderViewModel's
                // order.
                DialogPresenter.Show<PromoPaymentConfirmationViewModel>(
                                new NavigationParameter(this.PromoOrderViewModel.Order.OrderReceiptModel),
                                new DialogOptions(""),(DialogResult dialogResult) =>
                                {
                                    // Only OK applies the promotion. Any other button still
                                    // continues to the amount dialog, so declining the promotion
                                    // keeps the payment going at the normal totals.
                                    if (dialogResult.Button == DialogButton.OK)
                                    {
                                        OrderViewModel.ApplyPaymentPromo = true;
                                        OrderViewModel.UpdateCalculation ();
                                    }

                                    AddGopayPaymentFinal(paymentType);
                                });
            }
            else{
                AddGopayPaymentFinal(paymentType);
            }

        }

        /// <summary>
        /// Asks for the amount. OK passes the typed amount to AddGopayPaymentCore; any other button
        /// abandons the payment and undoes a promotion that was applied beforehand.
        /// </summary>
        public void AddGopayPaymentFinal(PaymentType paymentType)
        {
            DialogPresenter.Show<CashInputViewModel>(
                    new DialogOptions("GO-PAY"),
                    (DialogResult dialogResult) =>
                    {
                        if (dialogResult.Button == DialogButton.OK)
                        {
                            var viewModel = (CashInputViewModel)dialogResult.ViewModel;

                            AddGopayPaymentCore(paymentType, viewModel.Item.Amount);
                        }
                        else
                        {
                            if (OrderViewModel.ApplyPaymentPromo == true)
                            {
                                OrderViewModel.ApplyPaymentPromo = false;
                                OrderViewModel.UpdateCalculation();
                            }

                        }
                    });
        }

        /// <summary>
        /// Same promotion-confirmation entry as AddGopayPayment, continuing to
        /// AddUltraVoucherPaymentFinal whether or not the promotion was accepted.
        /// </summary>
        public void AddUltraVoucherPayment(PaymentType paymentType)
        {
            var strPromotion = CheckPromoForPaymentType(paymentType);

            if (!String.IsNullOrEmpty(strPromotion))
            {
                DialogPresenter.Show<PromoPaymentConfirmationViewModel>(
                                new NavigationParameter(this.PromoOrderViewModel.Order.OrderReceiptModel),
                                new DialogOptions(""),(DialogResult dialogResult) =>
                                {
                                    if (dialogResult.Button == DialogButton.OK)
                                    {
                                        OrderViewModel.ApplyPaymentPromo = true;
                                        OrderViewModel.UpdateCalculation ();
                                    }

                                    AddUltraVoucherPaymentFinal(paymentType);
                                });
            }
            else
            {
                AddUltraVoucherPaymentFinal(paymentType);
            }
        }

        /// <summary>
        /// Collects a voucher code and a redemption mode, then charges the voucher in a second
        /// dialog. Input errors keep the first dialog open so the user can correct them.
        /// </summary>
        public void AddUltraVoucherPaymentFinal(PaymentType paymentType)
        {
            DialogPresenter.Show<UltraVoucherInputViewModel>(
            new DialogOptions("Ultra Voucher"),
            (DialogResult dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = (UltraVoucherInputViewModel)dialogResult.ViewModel;

                    // Setting ShouldClose to false keeps the input dialog on screen with the
                    // message, so an empty code never reaches the charge dialog.
                    if (String.IsNullOrEmpty(viewModel.VoucherCode))
                    {
                        viewModel.MessagePresenter.Show("Please input voucher code");
                        dialogResult.ShouldClose = false;
                    }
                    else
                    {
                        var param = new UltraVoucherParameter();
                        param.VoucherCode = viewModel.VoucherCode;
                        param.SelectedModes = viewModel.SelectedModes;
                        param.IsMerchant = false;

                        // A mode is required. The exact string "Redeem UV Merchant Voucher" sets
                        // IsMerchant to true, and any other non-empty mode leaves it false.
                        if (!String.IsNullOrEmpty(param.SelectedModes))
                        {
                            if (param.SelectedModes.Equals("Redeem UV Merchant Voucher"))
                            {
                                param.IsMerchant = true;
                            }

                            // Like the other provider dialogs, only Cancel exists and buttons are
                            // hidden, so success is read from vm.Success.
                            DialogPresenter.Show<PosUltraVoucherViewModel>(
                                    new NavigationParameter(param),
                                    new DialogOptions("", DialogButton.Cancel) { HideButtons = true }, (DialogResult dialogResult2) =>
                                    {
                                        var vm = (PosUltraVoucherViewModel)dialogResult2.ViewModel;

                                        // On success the recorded amount is the voucher value
                                        // returned by the charge, not anything typed, and the
                                        // charge result is attached to the payment. This path
                                        // refreshes Items without calling AutoCompleteOrder. When
                                        // Success is false, nothing is added.
                                        if (vm.Success)
                                        {

                                            var paymentMethod = new PaymentMethod(this, paymentType, vm.ChargeResult.Voucher.VoucherValue, "uv.png");
                                            paymentMethod.UVDataModel = vm.ChargeResult;

                                            ((ObservableCollection<PaymentMethod>)Items).Add(paymentMethod);

                                            AddLog(paymentType.Name + " " + viewModel.Item.Amount.ToString());

                                            OnPropertyChanged("Items");
                                        }
                                    });
                        }
                        else
                        {
                            viewModel.MessagePresenter.Show("Please select the mode");
                            dialogResult.ShouldClose = false;
                        }
                    }
                }
                else
                {
                    // Cancelling the input dialog turns off a payment promotion applied earlier
                    // and recalculates the order.
                    if (OrderViewModel.ApplyPaymentPromo == true)
                    {
                        OrderViewModel.ApplyPaymentPromo = false;
                        OrderViewModel.UpdateCalculation();
                    }

                }
            });
        }

        /// <summary>
        /// Same promotion-confirmation entry as the other flows. Both branches call
        /// AddOvoPaymentFinal with only the payment type, so its amount takes the default 0 and the
        /// value typed in the input dialog is used.
        /// </summary>
        public void AddOvoPayment(PaymentType paymentType, decimal amount = 0)
        {
            var strPromotion = CheckPromoForPaymentType(paymentType);

            if (!String.IsNullOrEmpty(strPromotion))
            {
                DialogPresenter.Show<PromoPaymentConfirmationViewModel>(
                                new NavigationParameter(this.PromoOrderViewModel.Order.OrderReceiptModel),
                                new DialogOptions(""),(DialogResult dialogResult) =>
                                {
                                    if (dialogResult.Button == DialogButton.OK)
                                    {
                                        OrderViewModel.ApplyPaymentPromo = true;
                                        OrderViewModel.UpdateCalculation ();
                                    }

                                    AddOvoPaymentFinal(paymentType);
                                });
            }
            else
            {
                AddOvoPaymentFinal(paymentType);
            }
        }

        /// <summary>
        /// Collects an amount and phone number, then sends a payment request to the provider
        /// dialog. Unlike AddGopayPaymentCore, a pending result is not accepted here.
        /// </summary>
        public void AddOvoPaymentFinal(PaymentType paymentType, decimal amount = 0)
        {
            DialogPresenter.Show<OvoInputViewModel>(
                    new DialogOptions("OVO"),
                    (DialogResult dialogResult) =>
                    {
                        if (dialogResult.Button == DialogButton.OK)
                        {
                            var viewModel = (OvoInputViewModel)dialogResult.ViewModel;
                            var serviceInfo = CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.SupportedPaymentGatewayServices.Where(o => o.Category == "yap").FirstOrDefault();

                            var order = OrderViewModel.Order;

                            // A positive amount overrides whatever was typed. For example, amount
                            // 25000 replaces a typed 20000, while the default 0 or a negative
                            // value keeps the typed one.
                            if (amount > 0)
                            {
                                viewModel.Item.Amount = amount;
                            }
                            
                                
                            // The request is built like the one in AddGopayPaymentCore, plus the
                            // phone number entered in the input dialog.
                            var param = new PaymentData();
                            param.OrderId = order.OrderId;
                            param.StoreId = CommerceAppSettings.Store.StoreId;
                            param.Amount = viewModel.Item.Amount;
                            param.Channel = "pos";
                            param.Currency = CommerceAppSettings.StoreSettings.Currency;
                            param.PhoneNumber = viewModel.PhoneNumber;
                            param.Id = 1028;

                            DialogPresenter.Show<PosOvoDialogViewModel>(
                              new NavigationParameter(param),
                              new DialogOptions("", DialogButton.Cancel) { HideButtons = true }, (DialogResult dialogResult2) =>
                              {
                                  var vm = (PosOvoDialogViewModel)dialogResult2.ViewModel;

                                  // The customer display is updated before the outcome branch, so
                                  // the customer sees the result either way when a display device
                                  // is attached.
                                  if (AppViewModel.CustomerDisplayDevice != null)
                                  {
                                      var receiptModel = OrderViewModel.GenerateOrderReceiptModel();
                                      receiptModel.IsYapPaymentSuccess = vm.IsAuthenticated;
                                      AppViewModel.UpdateCustomerDisplay(receiptModel, "YAP_RESULT");
                                  }

                                  // Only IsAuthenticated records the payment, using the same
                                  // amount that was sent in the request, and then attempts order
                                  // completion with it.
                                  if (vm.IsAuthenticated)
                                  {
                                      var paymentMethod = new PaymentMethod(this, paymentType, viewModel.Item.Amount, "ovo.jpg");
                                      paymentMethod.PaymentDataModel = vm.PaymentDataModel;
                                      ((ObservableCollection<PaymentMethod>)Items).Add(paymentMethod);

                                      AddLog(paymentType.Name + " " + viewModel.Item.Amount.ToString());

                                      OnPropertyChanged("Items");

                                      AutoCompleteOrder(viewModel.Item.Amount);
                                  }
                                  else
                                  {
                                      // On failure the payment promotion is removed and totals
                                      // recalculated, so the order does not keep a discount for a
                                      // payment that never happened.
                                      if (OrderViewModel.ApplyPaymentPromo == true)
                                      {
                                          OrderViewModel.ApplyPaymentPromo = false;
                                          OrderViewModel.UpdateCalculation ();
                                      }

                                      // The generic text is shown only when the dialog supplied no
                                      // error message of its own.
                                      String message = "Customer payment failed";
                                      
                                      if (!String.IsNullOrEmpty(vm.ErrorMessage))
                                      {
                                          message = vm.ErrorMessage;
                                      }
                                      ToastPresenter.Show(message);
                                  }
                              });
                        }
                        else
                        {
                            // Cancelling the input dialog rolls back a promotion applied in
                            // AddOvoPayment, the same as the failure path.
                            if (OrderViewModel.ApplyPaymentPromo == true)
                            {
                                OrderViewModel.ApplyPaymentPromo = false;
                                OrderViewModel.UpdateCalculation();
                            }
                        }
                    });
        }
    }
}
