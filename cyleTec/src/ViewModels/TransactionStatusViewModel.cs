/*
 * Runs the screen shown after an order's payment finishes. Navigated stores the passed order data,
 * sets the paid or partially paid labels, builds receipt payment rows and reward items, and starts
 * printing. Shared state sits in container-resolved objects (OrderViewModel, AppViewModel,
 * CommerceAppSettings), which this class reads and writes but does not own. Navigated must run
 * before the commands, because the email, WhatsApp, gift-card and pay-link actions read the
 * OrderData it stores. Background printing holds WaitingForPrinter true until it ends, which
 * blocks ExecuteStartNewOrder; with FromAutomaticallyStartNewOrder set, that same background work
 * then starts a new order itself.
 */
using cyleTec.Converters;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using cyleTec.ModelServices;
using cyleTec.Models;
using cyleTec.Services;
using cyleTec.Utilities;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Runtime.Serialization;
using Intersoft.Fensalix.UI;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The list items are the rewards the finished order earned, such as loyalty points and S1
    /// points, and Navigated replaces them as a whole.
    /// </summary>
    public class TransactionStatusViewModel : ListViewModelBase<TransactionReward>
    {
        /// <summary>
        /// PrintCommand binds to the ExecutePrintFromOrders method of whichever AppViewModel the
        /// container returns at construction time, not at click time.
        /// </summary>
        public TransactionStatusViewModel()
        {
            EmailCommand = new DelegateCommand(ExecuteEmail);
            StartNewOrderCommand = new DelegateCommand(ExecuteStartNewOrder);
            PrintCommand = new DelegateCommand(this.AppViewModel.ExecutePrintFromOrders);
            ShowDialogCommand = new DelegateCommand(ExecuteShowDialog);
            SharePayLinkCommand = new DelegateCommand(ExecuteShareLink);
            SendWhatsAppReceiptCommand = new DelegateCommand(ExecuteSendWhatsAppReceipt);
        }

        /// <summary>
        /// These back properties whose setters raise a change notification only when the new value
        /// differs from the stored one, so setting the same value again is silent.
        /// </summary>
        private bool _showDialogVisible;
        private bool _emailButtonVisible;
        private bool _itemVisible;
        private string _startNewOrderText;
        private bool _enableCyletecPayLink;
        private bool _enableWhatsappReceipt;
        /// <summary>
        /// Navigated sets this to true only when the store allows WhatsApp receipts and the order
        /// has no CustomerId. Nothing in this class sets it back to false.
        /// </summary>
        public bool EnableWhatsappReceipt
        {
            get { return _enableWhatsappReceipt; }
            set
            {
                if (_enableWhatsappReceipt != value)
                {
                    _enableWhatsappReceipt = value;
                    OnPropertyChanged("EnableWhatsappReceipt");
                }
            }
        }

        /// <summary>
        /// ExecuteShowDialog sets this when the order holds a gift-card product. No code here
        /// resets it.
        /// </summary>
        public bool ShowDialogVisible
        {
            get { return _showDialogVisible; }
            set
            {
                if (_showDialogVisible != value)
                {
                    _showDialogVisible = value;
                    OnPropertyChanged("ShowDialogVisible");
                }
            }
        }

        /// <summary>
        /// Navigated fills this with the "BackToOrderList" text when the payment came from the
        /// make-payment flow, and with "StartNewOrder" otherwise. This matches
        /// ExecuteStartNewOrder, which keeps the order instead of resetting it in that flow.
        /// </summary>
        public string StartNewOrderText
        {
            get { return _startNewOrderText; }
            set
            {
                if (_startNewOrderText != value)
                {
                    _startNewOrderText = value;
                    OnPropertyChanged("StartNewOrderText");
                }
            }
        }
        
        /// <summary>
        /// This is resolved again on every access rather than cached, so each null check in this
        /// class does a fresh container lookup.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// Navigated shows the button when ShowEmailReceiptOption is on. ExecuteEmail still checks
        /// separately whether e-receipts are enabled before it opens the dialog.
        /// </summary>
        public bool EmailButtonVisible
        {
            get { return _emailButtonVisible; }
            set
            {
                if (_emailButtonVisible != value)
                {
                    _emailButtonVisible = value;
                    OnPropertyChanged("EmailButtonVisible");
                }
            }
        }

        public DelegateCommand ShowDialogCommand { get; set; }

        public DelegateCommand PrintCommand { get; set; }

        public DelegateCommand EmailCommand { get; set; }

        public DelegateCommand SendWhatsAppReceiptCommand { get; set; }

        /// <summary>
        /// Navigated sets this to true when the rewards list is not empty. With loyalty enabled
        /// that list always has a row, even when it is worth zero points.
        /// </summary>
        public bool ItemVisible
        {
            get { return _itemVisible; }
            set
            {
                if (_itemVisible != value)
                {
                    _itemVisible = value;
                    OnPropertyChanged("ItemVisible");
                }
            }
        }
        
        /// <summary>
        /// This is resolved from the container on every access. Flags and receipt fields written
        /// through it land on whatever instance the container returns.
        /// </summary>
        public OrderViewModel OrderViewModel { get { return Container.Current.Resolve<OrderViewModel>(); } }

        public AppViewModel AppViewModel { get { return Container.Current.Resolve<AppViewModel>(); } }

        /// <summary>
        /// This is the TransactionViewModel that navigated here. A non-null Sender makes Navigated
        /// build the receipt rows and rewards, and its navigation service is the one closed when a
        /// new order starts automatically.
        /// </summary>
        public TransactionViewModel Sender { get; set; }

        public DelegateCommand StartNewOrderCommand { get; set; }

        /// <summary>
        /// Navigated sets this only when the navigation data is an OrderData; otherwise it stays
        /// null. ExecuteEmail, ExecuteSendWhatsAppReceipt and ExecuteShareLink read OrderData.Order
        /// without checking it first.
        /// </summary>
        private OrderData OrderData { get; set; }

        /// <summary>
        /// This is set to true or false at the end of every Navigated call, including when the main
        /// try block failed.
        /// </summary>
        public bool EnableCyletecPayLink
        {
            get { return _enableCyletecPayLink; }
            set
            {
                if (_enableCyletecPayLink != value)
                {
                    _enableCyletecPayLink = value;
                    OnPropertyChanged("EnableCyletecPayLink");
                }
            }
        }
        public DelegateCommand SharePayLinkCommand { get; set; }
            
        /// <summary>
        /// When the container cannot resolve the repository, each access creates a new
        /// StoreRestRepository instead.
        /// </summary>
        private IStoreRestRepository StoreRestRepository
        {
            get
            {
                if (Container.Current.CanResolve<IStoreRestRepository>())
                {
                    return Container.Current.Resolve<IStoreRestRepository>();
                }

                return new StoreRestRepository();
            }
        }

        /// <summary>
        /// The feature counts as enabled only when every link in the chain (app settings, store
        /// settings, custom settings) is present and SendReceiptViaWhatsapp is true. A null
        /// anywhere leads to the disabled message.
        /// </summary>
        public void ExecuteSendWhatsAppReceipt(object parameter)
        {
            bool whatsappEnabled = false;
            if (CommerceAppSettings != null)
            {
                StoreSetting currentStoreSetting = CommerceAppSettings.StoreSettings;
                if (currentStoreSetting != null && currentStoreSetting.CustomSettingsModel != null)
                {
                    StoreCustomSettingModel settings = currentStoreSetting.CustomSettingsModel;

                    if (settings != null && settings.SendReceiptViaWhatsapp)
                    {
                        whatsappEnabled = true;
                    }
                }
            }

            if (whatsappEnabled)
            {
                DialogPresenter.Show<WhatsappInputViewModel>(new DialogOptions("Send receipt to Whatsapp"),
                async dialogResult =>
                {
                    // Failed validation only shows a toast and returns, so nothing is sent; the
                    // user has to open the dialog again.
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var m = (WhatsappInputViewModel)dialogResult.ViewModel;

                        if (string.IsNullOrEmpty(m.Item.Name))
                        {
                            ToastPresenter.Show("Please input name");
                            return;
                        }

                        // The phone length must be between 9 and 14 characters inclusive. For
                        // example, a 10-character number passes, while 8 or 15 characters are
                        // rejected.
                        if (m.Item.Phone.Length < 9 || m.Item.Phone.Length > 14)
                        {
                            ToastPresenter.Show("Please input correct phone number");
                            return;
                        }

                        var result = await AppViewModel.SendReceiptViaWhatsApp(OrderData.Order.OrderId, m.Item.Phone, m.Item.Name);

                        // There are three outcomes: a result with an error message shows that
                        // message, a null result is treated as a connection failure, and a result
                        // with an empty message counts as success.
                        if (ToastPresenter != null)
                        {
                            if (result != null && !string.IsNullOrEmpty(result.ErrorMessage))
                            {
                                ToastPresenter.Show(result.ErrorMessage);
                            }
                            else if (result == null)
                            {
                                ToastPresenter.Show("Failed to send receipt to whatsapp, please check your connection");
                            }
                            else if (result != null && string.IsNullOrEmpty(result.ErrorMessage))
                            {
                                ToastPresenter.Show("Send receipt to whatsapp success");
                            }
                        }
                    }
                });
            }
            else
            {
                MessagePresenter.Show("Send receipt via whatsapp is disabled"); 
            }
        }

        /// <summary>
        /// This does something only when at least one order item's product has a non-empty
        /// GiftCards list. Navigated calls it with null at its end, so the NFC card screen opens on
        /// its own for gift-card orders.
        /// </summary>
        public void ExecuteShowDialog(object parameter)
        {
            if (OrderData != null && OrderData.Items.FirstOrDefault(o => o.Product != null
                                                                    && o.Product.GiftCards != null
                                                                    && o.Product.GiftCards.Count > 0) != null)
            {
                ShowDialogVisible = true;
                ShowNfcCardtatus();
            }            
        }

        /// <summary>
        /// This opens NfcCardStatusViewModel modally and passes the current OrderData as its
        /// navigation data.
        /// </summary>
        public void ShowNfcCardtatus()
        {
            var navTarget = new NavigationTarget(typeof(NfcCardStatusViewModel));
            navTarget.Parameter.NavigationMode = NavigationMode.Modal;
            navTarget.Parameter.ModalTransitionStyle = ModalTransitionStyle.CoverVertical;
            navTarget.Parameter.Data = OrderData;
            NavigationService.Navigate(navTarget);
        }

        /// <summary>
        /// E-receipts count as enabled only through EReceiptModel.EReceiptEnabled. On OK, the
        /// callback fills the shared OrderViewModel.Order.OrderReceiptModel from this screen's
        /// OrderData and the entered email, then sends it through IEmailRestRepository.
        /// </summary>
        public void ExecuteEmail(object parameter)
        {
            bool enabled = false;
            if (CommerceAppSettings != null)
            {
                StoreSetting currentStoreSetting = CommerceAppSettings.StoreSettings;
                if (currentStoreSetting != null && currentStoreSetting.CustomSettingsModel != null)
                {
                    StoreCustomSettingModel settings = currentStoreSetting.CustomSettingsModel;

                    if (settings != null && settings.EReceiptModel != null)
                    {
                        enabled = settings.EReceiptModel.EReceiptEnabled;
                    }
                }
            }

            if (enabled)
            {
                this.DialogPresenter.Show<EmailInputViewModel>(new DialogOptions(Resources.GetString("SendReceiptToEmail")),
                dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var m = (EmailInputViewModel)dialogResult.ViewModel;
                        OrderViewModel.Order.OrderReceiptModel.OrderDate = OrderData.Order.OrderDate;
                        OrderViewModel.Order.OrderReceiptModel.OrderReferenceNum = OrderData.Order.OrderReference;
                        // The register name comes from the order's own register first, then from
                        // the app's current register, and is an empty string when neither exists.
                        if(OrderData.Order.Register != null)
                        {
                            OrderViewModel.Order.OrderReceiptModel.RegisterName = OrderData.Order.Register.Name;
                        }
                        else
                        {
                            if (CommerceAppSettings.Register != null)
                            {
                                OrderViewModel.Order.OrderReceiptModel.RegisterName = CommerceAppSettings.Register.Name;
                            }
                            else
                            {
                                OrderViewModel.Order.OrderReceiptModel.RegisterName = "";
                            }
                        }
                        OrderViewModel.Order.OrderReceiptModel.RecipientEmail = m.Item.Email;
                        OrderViewModel.Order.OrderReceiptModel.ChangeValue = OrderViewModel.Change;
                        OrderViewModel.Order.OrderReceiptModel.CurrencyIso = OrderData.Order.Currency;

                        // The receipt's point total is the customer's balance captured in
                        // Navigated plus every reward amount in Items, including an S1 row. For
                        // example, a balance of 120 plus a loyalty reward of 15 and an S1 reward
                        // of 5 gives 140, and the cast to long drops any fraction.
                        decimal pointR = CustomerLoyaltyPoint;
                        foreach(var item in Items)
                        {
                            pointR += item.Amount;
                        }
                        if (OrderViewModel.Order.Customer != null)
                        {
                            OrderViewModel.Order.OrderReceiptModel.LoyaltyPoints = (long)pointR;
                        }
                        
                        // Guid.Parse throws if the stored StoreId property is not a valid GUID,
                        // which ends the callback before anything is sent.
                        OrderViewModel.Order.OrderReceiptModel.StoreId = Guid.Parse(CommerceAppSettings.Account.GetProperty("StoreId"));

                        IEmailRestRepository repo = Container.Current.Resolve<IEmailRestRepository>();

                        if (CommerceAppSettings.Account != null)
                        {
                            repo.SendEmailReceipt(OrderViewModel.Order.OrderReceiptModel);
                        }
                    }
                });
            }
            else
            {
                MessagePresenter.Show(Resources.GetString("EReceiptIsDisabled"));
            }
        }

        /// <summary>
        /// This is a one-shot guard: once set, nothing in this class clears it, so later clicks or
        /// automatic calls on the same instance do nothing.
        /// </summary>
        private bool StartNewOrderClicked { get; set; }

        public void ExecuteStartNewOrder(object parameter)
        {
            // While background printing is still running, the click is refused with a toast and no
            // state changes, so the order stays on screen until printing clears the flag.
            if(WaitingForPrinter)
            {
                ToastPresenter.Show("Still printing, please try again");
                return;
            }

            if (!StartNewOrderClicked)
            {
                StartNewOrderClicked = true;
                // In the make-payment flow the current order is kept and "MakePaymentCompleted" is
                // raised instead of a reset. The accept-payment check below raises it again, so
                // with both flags set it fires twice.
                if (!OrderViewModel.FromMakePayment)
                {
                    OrderViewModel.Reset();
                }
                else
                {
                    OrderViewModel.NotifyPropertyChanged("MakePaymentCompleted");
                }

                if (OrderViewModel.FromAcceptPayment)
                {
                    OrderViewModel.NotifyPropertyChanged("MakePaymentCompleted");
                }

                // The reservation flags are cleared so the next order does not start in
                // reservation mode, and "CloseProductList" is raised only when coming from a
                // reservation.
                if (OrderViewModel.FromReservation)
                {
                    OrderViewModel.FromReservation = false;
                    OrderViewModel.NotifyPropertyChanged("CloseProductList");
                }

                if (OrderViewModel.ReservationToolbarMode)
                {
                    OrderViewModel.ReservationToolbarMode = false;
                }

                if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.DisableSendAck)
                {
                    AppViewModel.SendAck(null);
                }

                // This flag is set before the close call below, so it is already true when the
                // navigation closes.
                this.AppViewModel.IsFromFinishCheckout = true;

                // On the automatic path the screen closes through the Sender's navigation service;
                // otherwise it uses this view model's own, and that fallback also covers a null
                // Sender.
                if (FromAutomaticallyStartNewOrder && Sender != null && Sender.NavigationService != null)
                {
                    Sender.NavigationService.Close(new NavigationResult(NavigationResultAction.Close));
                }
                else
                {
                    NavigationService.Close(new NavigationResult(NavigationResultAction.Close));
                }
            }
        }
        
        /// <summary>
        /// This builds the payment rows for OrderReceiptModel. When the order has no Transactions,
        /// the rows come from OrderData.TransactionItems and TotalCash is filled; otherwise they
        /// come from Order.Transactions with no change subtracted, and TotalCash is left untouched.
        /// </summary>
        public void GenerateOrderReceiptTransactions()
        {
            var currencyConverter = new CurrencyFormatConverter();
            var transactionDatas = new List<OrderReceiptTemplateRow>();
            if (OrderViewModel.Order == null || OrderViewModel.Order.Transactions == null || OrderViewModel.Order.Transactions.Count <= 0)
            {
                if (OrderData != null && OrderData.TransactionItems != null)
                {
                    decimal cashCount = 0;
                    foreach (var transaction in OrderData.TransactionItems)
                    {
                        var transactionData = new OrderReceiptTemplateRow();
                        transactionData.Title = transaction.PaymentType.Gateway;
                        // A cash row shows the amount paid minus the change, while TotalCash adds
                        // up the full amount. For example, cash of 100 with change of 15 shows 85
                        // on the row but adds 100 to TotalCash. The change is subtracted from
                        // every cash row.
                        if (transaction.PaymentType.Gateway == "cash")
                        {
                            cashCount += transaction.PaymentAmount;
                            transactionData.Value = currencyConverter.Convert(transaction.PaymentAmount - OrderViewModel.Change, true, false);
                        }
                        else
                        {
                            transactionData.Value =
                                currencyConverter.Convert(transaction.PaymentAmount, true, false);
                        }

                        transactionDatas.Add(transactionData);
                    }

                    if (OrderViewModel.Order.OrderReceiptModel != null)
                    {
                        OrderViewModel.Order.OrderReceiptModel.TotalCash = cashCount;
                        OrderViewModel.Order.OrderReceiptModel.Transactions = transactionDatas;
                    }
                }               
            }
            else
            {
                // Rows built from Order.Transactions use the gateway name as the title and the
                // formatted amount as the value, in the same order as the transactions.
                foreach (var transaction in OrderViewModel.Order.Transactions)
                {
                    var transactionData = new OrderReceiptTemplateRow();
                    transactionData.Title = transaction.Gateway;
                    transactionData.Value = currencyConverter.Convert(transaction.Amount, true, false);
                    transactionDatas.Add(transactionData);
                }

                if (OrderViewModel.Order.OrderReceiptModel != null)
                {
                    OrderViewModel.Order.OrderReceiptModel.Transactions = transactionDatas;
                }
            }            
        }

        /// <summary>
        /// The base class is disposed first. ReprintOrderData is then cleared so the reprint path
        /// stops pointing at this finished order. In the make-payment flow or on a phone, ownership
        /// goes back to the drawer view model when one exists.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            base.Dispose(isDisposing);

            AppViewModel.ReprintOrderData = null;

            if (OrderViewModel.FromMakePayment || this.IsPhone())
            {
                if(AppViewModel.DrawerViewModel != null)
                {
                    AppViewModel.SetOwner(AppViewModel.DrawerViewModel);
                }
            }
        }

        /// <summary>
        /// This acts only when the order's Tada meta field has status "submit". It copies the Tada
        /// fields plus the order and customer ids into a TadaParameter and shows a confirmation
        /// dialog with its buttons hidden, whose callback does nothing.
        /// </summary>
        public void ProcessTada()
        {
            if (OrderViewModel!= null && OrderViewModel.Order != null && OrderViewModel.Order.MetaFieldsModel != null
                && OrderViewModel.Order.MetaFieldsModel.Tada != null)
            {
                TadaModel tada = OrderViewModel.Order.MetaFieldsModel.Tada;
                try
                {
                    if (tada != null && tada.status == "submit")
                    {
                        var param = new TadaParameter()
                        {
                            PhoneNo = tada.PhoneNo,
                            OutletId = tada.OutletId,
                            BillNo = tada.BillNo,
                            Amount = tada.Amount,
                            CustomerName = tada.CustomerName,
                            ReplacePhoneNo = tada.IsReplaceNo,
                        };

                        param.Details = tada.Details;

                        if (OrderViewModel != null && OrderViewModel.Order != null)
                        {
                            param.OrderId = OrderViewModel.Order.OrderId;

                            if (OrderViewModel.Order.Customer != null)
                            {
                                param.CustomerId = OrderViewModel.Order.Customer.CustomerId;
                            }
                        }

                        DialogPresenter.Show<PosTadaConfirmationDialogViewModel>(new NavigationParameter(param), new DialogOptions("", DialogButton.Cancel) { HideButtons = true },
                        async dialogResult2 =>
                        {
                            return;
                        });
                    }
                }
                catch (Exception ex)
                {
                    // The exception is rethrown to the caller. Inside Navigated, the outer catch
                    // logs it and skips the rest of the main try block.
                    throw ex;
                }
            }
        }

        /// <summary>
        /// The steps run in order: Tada, start-order text, Sender and OrderData, the WhatsApp flag,
        /// ownership, receipt and rewards, the email button, the customer display, then printing.
        /// Any exception in the main try is logged and skips its remaining steps, but the NFC
        /// reset, gift-card dialog, phone host and pay-link steps after it still run.
        /// </summary>
        public async override void Navigated(NavigatedParameter parameter)
        {
            try
            {
                base.Navigated(parameter);

                if(Container.Current.Resolve<AppEcosystemListing>().TadaEnable)
                {
                    ProcessTada();
                }

                if (OrderViewModel.FromMakePayment)
                {
                    StartNewOrderText = Resources.GetString("BackToOrderList");
                }
                else
                {
                    StartNewOrderText = Resources.GetString("StartNewOrder");
                }

                Sender = parameter.Sender as TransactionViewModel;

                // OrderData is replaced only when the navigation data is an OrderData. Copying it
                // to ReprintOrderData lets AppViewModel reprint this order until Dispose clears
                // it.
                if (parameter.Data != null && parameter.Data is OrderData)
                {
                    OrderData = parameter.Data as OrderData;
                    AppViewModel.ReprintOrderData = OrderData;
                }

                if (CommerceAppSettings != null)
                {
                    StoreSetting currentStoreSetting = CommerceAppSettings.StoreSettings;
                    if (currentStoreSetting != null && currentStoreSetting.CustomSettingsModel != null)
                    {
                        StoreCustomSettingModel settings = currentStoreSetting.CustomSettingsModel;

                        if (settings != null && settings.SendReceiptViaWhatsapp)
                        {
                            // The WhatsApp receipt button is offered only for orders without a
                            // CustomerId.
                            if (OrderData.Order != null && !OrderData.Order.CustomerId.HasValue)
                            {
                                EnableWhatsappReceipt = true;
                            }
                        }
                    }
                }

                if (OrderViewModel.FromAcceptPayment)
                {
                    AppViewModel.SetOwner(this);
                }

                // Without a Sender and outside the accept-payment flow, the status labels, receipt
                // rows, rewards and title are all left unset.
                if (Sender != null || OrderViewModel.FromAcceptPayment)
                {
                    GenerateOrderReceiptTransactions();

                    // An outstanding balance marks the order partially paid. A fully paid order is
                    // also labelled partially paid when any payment used the "account_balance"
                    // gateway; otherwise it is labelled paid.
                    if (OrderViewModel.Outstanding > 0)
                    {
                        OrderViewModel.PaidOrPartial = "partially_paid";
                        OrderViewModel.PartialPaidVisible = true;
                        OrderViewModel.PaidVisible = false;
                    }
                    else
                    {
                        if (OrderData != null)
                        {
                            if (OrderData.TransactionItems.Where(o => o.PaymentType.Gateway == "account_balance").FirstOrDefault() != null)
                            {
                                OrderViewModel.PaidVisible = false;
                                OrderViewModel.PartialPaidVisible = true;
                                OrderViewModel.PaidOrPartial = "partially_paid";
                            }
                            else
                            {
                                OrderViewModel.PaidVisible = true;
                                OrderViewModel.PartialPaidVisible = false;
                                OrderViewModel.PaidOrPartial = "paid";
                            }
                        }
                        else
                        {
                            OrderViewModel.PaidVisible = true;
                            OrderViewModel.PartialPaidVisible = false;
                            OrderViewModel.PaidOrPartial = "paid";
                        }
                        
                        // ChangeVisible is only ever set to true here, never back to false.
                        if (OrderViewModel.Change > 0)
                        {
                            OrderViewModel.ChangeVisible = true;
                        }
                    }

                    var rewards = new List<TransactionReward>();
                    // Points start at zero and the mode defaults to "product" unless the store's
                    // LoyaltyMode is non-empty. Points are computed only when the customer exists,
                    // is not excluded, paid nothing with the "points" gateway, and has Remaining
                    // at or below zero; otherwise a zero-point row is still added.
                    if (CommerceAppSettings.StoreSettings.LoyaltyEnabled)
                    {
                        int point = 0;
                        string loyaltyMode = "product";
                        if(CommerceAppSettings.StoreSettings.CustomSettingsModel.LoyaltyMode != null
                            && !string.IsNullOrEmpty(CommerceAppSettings.StoreSettings.CustomSettingsModel.LoyaltyMode))
                        {
                            loyaltyMode = CommerceAppSettings.StoreSettings.CustomSettingsModel.LoyaltyMode;
                        }

                        if (OrderViewModel.Order.Customer != null && !OrderViewModel.Order.Customer.ExcludeLoyalty)
                        {
                            CustomerLoyaltyPoint = OrderViewModel.Order.Customer.LoyaltyPoints.HasValue?
                                OrderViewModel.Order.Customer.LoyaltyPoints.Value:0;
                            
                            if (OrderData.TransactionItems.FirstOrDefault(o => o.PaymentType.Gateway == "points") == null
                            && OrderViewModel.Remaining <= 0)
                            {
                                decimal loyaltySpentAmount = 0;
                                int pointUnit = 0;
                                // The outlet loyalty model from AppEcosystemService takes
                                // precedence for the earning rate. Store settings are used only
                                // when both the spent amount and the point unit are above zero;
                                // otherwise both stay zero and no points are earned.
                                var loyaltyPointModel =
                                Container.Current.Resolve<AppEcosystemService>().GetOutletLoyaltyPoint();
                                if (loyaltyPointModel != null)
                                {
                                    loyaltySpentAmount = loyaltyPointModel.LoyaltySpentAmount;
                                    pointUnit = (int)loyaltyPointModel.LoyaltyPointUnit;
                                }
                                else if (CommerceAppSettings.StoreSettings.LoyaltySpentAmount.HasValue)
                                {
                                    if (CommerceAppSettings.StoreSettings.LoyaltySpentAmount.Value > 0)
                                    {
                                        if (CommerceAppSettings.StoreSettings.LoyaltyPointUnit.HasValue)
                                        {
                                            if (CommerceAppSettings.StoreSettings.LoyaltyPointUnit.Value > 0)
                                            {
                                                loyaltySpentAmount = CommerceAppSettings.StoreSettings.LoyaltySpentAmount.Value;
                                                pointUnit = CommerceAppSettings.StoreSettings.LoyaltyPointUnit.Value;
                                            }
                                        }
                                    }
                                }

                                if (loyaltyMode == "order")
                                {
                                    if (loyaltySpentAmount > 0)
                                    {
                                        // Order mode earns points on the whole total. For example,
                                        // a total of 250 with a spent amount of 100 and a unit of
                                        // 2 gives 250 / 100 * 2 = 5 points, with any fraction
                                        // truncated.
                                        point += (int)((OrderData.Order.TotalAmount / loyaltySpentAmount) * pointUnit);
                                    }
                                }
                                else
                                {
                                    // Product mode skips items whose OrderDetail1 is set. A
                                    // product's fixed LoyaltyPoints times quantity takes
                                    // precedence; otherwise points come from OutletPrice times
                                    // quantity divided by the spent amount, times the unit.
                                    foreach (var item in OrderData.Items)
                                    {
                                        if (item.Product != null)
                                        {
                                            if (item.OrderDetail1 == null)
                                            {
                                                if (item.Product.LoyaltyPoints.HasValue)
                                                {
                                                    int pointValue = item.Product.LoyaltyPoints.Value * item.Quantity;
                                                    point = point + pointValue;
                                                }
                                                else
                                                {
                                                    if (loyaltySpentAmount > 0 && pointUnit > 0)
                                                    {
                                                        try
                                                        {
                                                            // Truncation happens per item. For example, price
                                                            // 30, quantity 3, spent amount 50 and unit 1 gives
                                                            // 1.8, which becomes 1, so two such items earn 2
                                                            // points, not 3.
                                                            int calculatedPoint = (int)((item.Product.OutletPrice * item.Quantity / loyaltySpentAmount) * pointUnit);
                                                            point = point + calculatedPoint;
                                                        }
                                                        catch
                                                        {
                                                            //do nothing
                                                        }                                                        
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // With loyalty enabled this row is always added, even at zero points, and
                        // the same value is copied to OrderViewModel.LoyaltyPointReward.
                        rewards.Add(new TransactionReward("Loyalty Point", point, "Point"));
                        OrderViewModel.LoyaltyPointReward = point;
                    }

                    // The S1 row is added only for a positive S1 point value in the order's meta
                    // fields.
                    if (OrderData != null && OrderData.Order != null && OrderData.Order.MetaFieldsModel.S1Data != null
                        && OrderData.Order.MetaFieldsModel.S1Data.Point > 0)
                    {
                        rewards.Add(new TransactionReward("S1", OrderData.Order.MetaFieldsModel.S1Data.Point, "s1"));
                    }

                   Items = rewards;

                    if (rewards.Count > 0)
                    {
                        ItemVisible = true;
                    }

                    Title = string.Format(Resources.GetString("CompletedSaleTitle"), OrderViewModel.Order.OrderReference);
                }

                // Unlike the receipt block above, this check and everything after it in the try
                // runs whether or not there is a Sender.
                if (CommerceAppSettings.GeneralSettings.ShowEmailReceiptOption)
                {
                    EmailButtonVisible = true;
                }

                try
                {
                    this.AppViewModel.ShowCompleteOrderInCustomerDisplay();
                }
                catch(Exception ex)
                {
                    this.Logger.Error("Error when show complete order in CD", ex);
                }


                try
                {
                    int delay = 0;
                    var receiptPrinter = AppViewModel.GetReceiptPrinter(false);

                    if (receiptPrinter != null)
                    {
                        // Only the "kitchen_receipt", "order_receipt" or "all" printer types block
                        // new orders through WaitingForPrinter and set a delay of 6000, unless the
                        // printer has DisableDelay set. With no matching printer the delay stays 0
                        // and the flag stays false.
                        if (receiptPrinter.PropertiesModel.PrinterType == "kitchen_receipt" || receiptPrinter.PropertiesModel.PrinterType == "order_receipt" || receiptPrinter.PropertiesModel.PrinterType == "all")
                        {
                            WaitingForPrinter = true;
                            
                            if (!receiptPrinter.PropertiesModel.DisableDelay)
                            {
                                delay = 6000;
                            }
                        }
                    }

                    // The receipt prints automatically, and is awaited before the background work
                    // is queued, only when no item carries a gift card and
                    // PrintReceiptAutomatically is on.
                    if (OrderData.Items.FirstOrDefault(o => o.Product != null
                                                                  && o.Product.GiftCards != null
                                                                  && o.Product.GiftCards.Count > 0) == null
                                                            && CommerceAppSettings.GeneralSettings.PrintReceiptAutomatically)
                    {
                        await AppViewModel.ExecutePrint(OrderData, true);
                    }

                    // After the delay, the background work prints order and kitchen tickets
                    // (skipped for reserved orders and the make-payment flow) and then
                    // fulfillment. It clears WaitingForPrinter whether printing succeeds or fails,
                    // then starts a new order when FromAutomaticallyStartNewOrder is set.
                    ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(async () =>
                    {

                        try
                        {

                            DateTime begin = DateTime.Now;
                            // The GUID is written into both the start and end log lines, so the
                            // two entries of one run can be matched and timed.
                            var beginGuid = Guid.NewGuid();

                            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                            {
                                AppViewModel.LogCatService.Log("TransactionStatusViewModel Navigated" + beginGuid.ToString());
                            }
                            
                            if (OrderData.Order.Status != "reserved" && !this.OrderViewModel.FromMakePayment)
                            {
                                await AppViewModel.PrintOrderAndKitchen(false, OrderData);
                            }
                            
                            await AppViewModel.PrintFulfillment(OrderData);

                            DateTime end = DateTime.Now;

                            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                            {
                                AppViewModel.LogCatService.Log("TransactionStatusViewModel Navigated end " + beginGuid.ToString() + " takes " + (end - begin).TotalSeconds.ToString() + " seconds");
                            }

                            this.WaitingForPrinter = false;
                        }
                        catch (Exception ex)
                        {
                            this.WaitingForPrinter = false;
                        }

                        if (FromAutomaticallyStartNewOrder)
                        {
                            StartNewOrderAutomatically();
                        }
                    }, delay);


                }
                catch (Exception ex)
                {
                    // When printing setup itself throws, the flag is cleared so manual new orders
                    // are not blocked, and the automatic start still runs.
                    WaitingForPrinter = false;
                    this.Logger.Error("Error when execute print", ex);

                    if (FromAutomaticallyStartNewOrder)
                    {
                        StartNewOrderAutomatically();
                    }
                }

            }
            catch (Exception ex)
            {
                this.Logger.Error("Error when finalizing data for ui binding", ex);
            }

            // The NFC screen's static flags are reset before the gift-card check, so an NFC screen
            // opened by ExecuteShowDialog starts from a clean state.
            NfcCardStatusViewModel.AmountUpdated = false;
            NfcCardStatusViewModel.WriteSuccess = false;
            ExecuteShowDialog(null);

            if (this.IsPhone())
            {
                AppViewModel.HostViewModel = this;
            }

            // The online pay link is offered only when pay-online is enabled and nothing has been
            // paid yet. This line reads OrderData outside the main try block, so it is checked
            // for null first.
            if (CommerceAppSettings.StoreSettings != null
                && CommerceAppSettings.StoreSettings.PaymentSettingsModel != null
                && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting != null
                && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.EnablePayOnline
                && OrderData != null
                && OrderData.TotalPayed == 0)
            {
                EnableCyletecPayLink = true;
            }
            else
            {
                EnableCyletecPayLink = false;
            }
        }

        /// <summary>
        /// This hands ExecuteStartNewOrder to the UI thread with a delay value of 100, because the
        /// caller may be the background printing work.
        /// </summary>
        public void StartNewOrderAutomatically()
        {
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                ExecuteStartNewOrder(null);
            }, 100);
        }

        /// <summary>
        /// When true, the screen closes itself once background printing ends, through the Sender's
        /// navigation service when it has one.
        /// </summary>
        public bool FromAutomaticallyStartNewOrder { get; set; }
        /// <summary>
        /// This is true from printer detection in Navigated until the background printing work
        /// finishes or fails, and ExecuteStartNewOrder refuses to run while it is set.
        /// </summary>
        public bool WaitingForPrinter { get; set; }

        /// <summary>
        /// This holds the customer's existing loyalty balance, with 0 when the balance has no
        /// value. It is set only when loyalty is enabled and the customer is not excluded, and
        /// ExecuteEmail adds it to the receipt's point total.
        /// </summary>
        public decimal CustomerLoyaltyPoint { get; set; }

        /// <summary>
        /// This shows a busy indicator and arms a 20-second timeout that cancels the token, then
        /// requests a short URL for this order and store and passes it to the sharing service. Any
        /// exception, including one from the timeout's cancellation, hides the indicator and shows
        /// the connection message.
        /// </summary>
        public async void ExecuteShareLink(object parameter)
        {
            ActivityPresenter.Show(ActivityStyle.Busy);

            var storeId = CommerceAppSettings.Store.Id;
            var orderId = OrderData.Order.OrderId;

            var token = new CancellationTokenSource();
            ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
            {
                token.Cancel();
            }, TimeSpan.FromSeconds(20), token);

            try
            {
                var url = await StoreRestRepository.GetShortUrl(orderId, storeId, token);
                ActivityPresenter.Hide();
                ServiceProvider.GetService<ISharingService>().Share(url);
            }
            catch (Exception ex)
            {
                MessagePresenter.Show("No Internet Connection");
                ActivityPresenter.Hide();
            }

        }
    }
}
