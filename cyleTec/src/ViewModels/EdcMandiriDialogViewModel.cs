/*
 * Drives a payment dialog that charges an order through an EDC card terminal reached via
 * IEdcService. It shows one of five display states (connecting, swipe, processing, success, error)
 * through bound visibility flags and DialogText. Navigated takes a PaymentData and collects
 * card-prefix rules from the selected discount (CheckDiscount) and from qualified promotions
 * (CheckPromotion). It then reads the card number first (GetCardInfo), previews a promotion
 * (ApplyPromo) or goes straight to Charge. Terminal calls run on a background thread and report
 * back through the state methods. Closing marks the shared OrderViewModel's order as paid only
 * when the success state is showing.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.Platform;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment.Ecr.Mandiri;
using Intersoft.Fensalix.Services.Payment.Ecr;


using cyleTec.Converters;
using cyleTec.Core;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Dtos;
using cyleTec.DomainModels.Integrations;
using cyleTec.DomainModels.Integrations.Cyletec.Vouchers;
using cyleTec.Printers; 

using Intersoft.Fensalix.Services.Payment.Ecr.Sbi;
using cyleTec.Api;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Services.Payment;


namespace cyleTec.ViewModels
{
    public class EdcMandiriDialogViewModel : Intersoft.Fensalix.ViewModels.ViewModelBase
    {

        private string _dialogText;

        private bool _isCancelCommandVisible;

        private bool _isErrorImageVisible;

        private bool _isOkCommandVisible;

        private bool _isProcessingImageVisible;

        private bool _isSuccessImageVisible;

        /// <summary>
        /// Public backing store for RequiredPromoBins; code here reads it only through the
        /// property, whose getter creates an empty dictionary when this is null.
        /// </summary>
        public Dictionary<Promotion, List<String>> _requiredPromoBins;

        /// <summary>
        /// Each visibility flag below raises PropertyChanged only when its value actually changes,
        /// so repeated calls to the same state method cause no extra notifications.
        /// </summary>
        public bool IsCancelCommandVisible
        {
            get { return _isCancelCommandVisible; }
            set
            {
                if (_isCancelCommandVisible != value)
                {
                    _isCancelCommandVisible = value;
                    OnPropertyChanged("IsCancelCommandVisible");
                }
            }
        }

        public bool IsErrorImageVisible
        {
            get { return _isErrorImageVisible; }
            set
            {
                if (_isErrorImageVisible != value)
                {
                    _isErrorImageVisible = value;
                    OnPropertyChanged("IsErrorImageVisible");
                }
            }
        }

        public bool IsOkCommandVisible
        {
            get { return _isOkCommandVisible; }
            set
            {
                if (_isOkCommandVisible != value)
                {
                    _isOkCommandVisible = value;
                    OnPropertyChanged("IsOkCommandVisible");
                }
            }
        }

        public bool IsProcessingImageVisible
        {
            get { return _isProcessingImageVisible; }
            set
            {
                if (_isProcessingImageVisible != value)
                {
                    _isProcessingImageVisible = value;
                    OnPropertyChanged("IsProcessingImageVisible");
                }
            }
        }

        public bool IsSuccessImageVisible
        {
            get { return _isSuccessImageVisible; }
            set
            {
                if (_isSuccessImageVisible != value)
                {
                    _isSuccessImageVisible = value;
                    OnPropertyChanged("IsSuccessImageVisible");
                }
            }
        }

        /// <summary>
        /// Status line shown in the dialog; every state method overwrites it.
        /// </summary>
        public string DialogText
        {
            get { return _dialogText; }
            set
            {
                if (_dialogText != value)
                {
                    _dialogText = value;
                    OnPropertyChanged("DialogText");
                }
            }
        }

        /// <summary>
        /// Set from the navigation data in Navigated. Charge sends its Amount, and the dialog
        /// callback in ApplyPromo overwrites Amount with the recalculated order total before
        /// charging.
        /// </summary>
        public PaymentData PaymentData { get; set; }

        /// <summary>
        /// Resolved from ServiceProvider on every access rather than cached; AppViewModel and
        /// OrderViewModel below are likewise resolved from the container on each access.
        /// </summary>
        public IEdcService EdcService { get { return ServiceProvider.GetService<IEdcService>(); } }

        /// <summary>
        /// AppViewModel supplies the terminal device, invalid promotion IDs, logging and print
        /// data; OrderViewModel holds the order, discount and promotions being paid for.
        /// </summary>
        public AppViewModel AppViewModel { get { return Container.Current.Resolve<AppViewModel>(); } }
        public OrderViewModel OrderViewModel { get { return Container.Current.Resolve<OrderViewModel>(); } }

        /// <summary>
        /// Both commands end in ExecuteCloseCore; Cancel first asks for confirmation.
        /// </summary>
        public EdcMandiriDialogViewModel()
        {
            OkCommand = new DelegateCommand(ExecuteOk);
            CancelCommand = new DelegateCommand(ExecuteCancel);
        }

        public DelegateCommand CancelCommand { get; set; }

        public DelegateCommand OkCommand { get; set; }

        /// <summary>
        /// Holds the terminal's response data, assigned only after a successful sale.
        /// </summary>
        public object ResponseData { get; set; }

        private void ExecuteCancel(object parameter)
        {
            var yes = Resources.GetString("Yes");
            var no = Resources.GetString("No");
            var actions = new[] { yes, no };
            // Closing mid-transaction is guarded by a Yes/No prompt; any answer other than Yes
            // leaves the dialog open.
            MessagePresenter.Show("Please ensure there are no transaction in card reader", "Are you sure want to close this dialog?", actions, resultIndex =>
            {
                // The chosen index maps back to a label in actions, so the check compares against
                // the localized Yes string.
                if (actions[resultIndex] == yes)
                {
                    ExecuteCloseCore();
                }
            });
        }

        private void ExecuteOk(object parameter)
        {
            ExecuteCloseCore();
        }

        /// <summary>
        /// Shared close path for OK and confirmed Cancel. It is declared async but awaits nothing,
        /// so it runs synchronously.
        /// </summary>
        private async void ExecuteCloseCore()
        {
            // Success is detected from the visible image rather than from ResponseData, so only a
            // dialog left in the Success state marks the order paid; closing from any other state
            // leaves PaymentCompleted untouched.
            if (IsSuccessImageVisible)
            {
                if (OrderViewModel.Order != null)
                    OrderViewModel.Order.PaymentCompleted = true;
            }

            // The dialog is asked to close by raising a property-changed notification named Close.
            OnPropertyChanged("Close");
        }

        /// <summary>
        /// Error state: error image and OK button only, so the user can acknowledge and close but
        /// not cancel.
        /// </summary>
        internal void Error(string errorMessage = "")
        {
            IsSuccessImageVisible = false;
            IsErrorImageVisible = true;
            IsProcessingImageVisible = false;
            IsOkCommandVisible = true;
            IsCancelCommandVisible = false;

            // A null or empty message, such as a failed response with no ErrorMessage, falls back
            // to the generic charge failure text.
            if (string.IsNullOrEmpty(errorMessage))
                DialogText = "Charge failed";
            else
                DialogText = errorMessage;


        }

        /// <summary>
        /// Processing state hides both buttons, so the user has no way to close the dialog from it.
        /// </summary>
        internal void Processing()
        {
            IsSuccessImageVisible = false;
            IsErrorImageVisible = false;
            IsProcessingImageVisible = true;
            IsOkCommandVisible = false;
            IsCancelCommandVisible = false;
            DialogText = "Processing card";
        }

        /// <summary>
        /// Success state, virtual so a subclass can extend it. The Success image set here is what
        /// ExecuteCloseCore checks before marking the order paid.
        /// </summary>
        internal virtual void Success()
        {
            IsSuccessImageVisible = true;
            IsErrorImageVisible = false;
            IsProcessingImageVisible = false;
            IsOkCommandVisible = true;
            IsCancelCommandVisible = false;
            DialogText = "Charge success";
        }

        /// <summary>
        /// Swipe state, entered after the terminal connects in both GetCardInfo and Charge; Cancel
        /// stays available while waiting for the card. An empty message uses the default prompt.
        /// </summary>
        internal void Swipe(string message = "")
        {
            IsSuccessImageVisible = false;
            IsErrorImageVisible = false;
            IsProcessingImageVisible = true;
            IsOkCommandVisible = false;
            IsCancelCommandVisible = true;
            if (string.IsNullOrEmpty(message))
                DialogText = "Please swipe or insert the card";
            else
                DialogText = message;

        }

        /// <summary>
        /// Initial state set on navigation, before any terminal connection is attempted; Cancel is
        /// available so the user can back out if the connection never completes.
        /// </summary>
        internal void WaitingCardReader()
        {
            IsSuccessImageVisible = false;
            IsErrorImageVisible = false;
            IsProcessingImageVisible = true;
            IsOkCommandVisible = false;
            IsCancelCommandVisible = true;
            DialogText = "Connecting to edc";
        }

        /// <summary>
        /// Entry point: shows the connecting state, then picks the first step of the payment flow.
        /// Without PaymentData in the navigation data nothing further happens and the dialog stays
        /// in the connecting state.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            WaitingCardReader();

            if (parameter.Data != null && parameter.Data is PaymentData)
            {
                this.PaymentData = parameter.Data as PaymentData;
                // CheckDiscount runs before CheckPromotion and GetCardInfo because BinFromDiscount
                // decides whether promotion prefixes are considered at all.
                CheckDiscount();
                CheckPromotion();

                // Any prefix rule requires reading the card first. For example, a discount with
                // prefixes gives a non-empty RequiredBins and routes to GetCardInfo; with no rules
                // and no AppliedPromotion the sale starts immediately.
                if ((RequiredBins != null && RequiredBins.Any()) ||
                    (RequiredPromoBins != null && RequiredPromoBins.Any()))
                {
                    GetCardInfo();
                }
                else
                {
                    if (AppliedPromotion != null)
                    {
                        // ApplyPromo shows a dialog, so it is scheduled on the UI thread rather
                        // than called directly.
                        ServiceProvider.GetService<Intersoft.Fensalix.IViewService>().RunOnUIThread(() => 
                        {
                            ApplyPromo();
                        }, 1000);
                    }
                    else
                    {
                        Charge();
                    }
                }
            }

        }
        /// <summary>
        /// Copies the card prefixes of the selected discount's first supported payment whose
        /// Gateway is edc_mandiri into RequiredBins and sets BinFromDiscount. With no discount or
        /// no such entry, both properties keep their current values.
        /// </summary>
        public void CheckDiscount()
        {
            if (OrderViewModel.SelectedDiscount != null)
            {
                if (OrderViewModel.SelectedDiscount.ConditionPropertyModel != null)
                {
                    if (OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel != null)
                    {
                        if (OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel.Any())
                        {
                            foreach (var payment in OrderViewModel.SelectedDiscount.ConditionPropertyModel.SupportedPaymentsModel)
                            {
                                // The early return means a later edc_mandiri entry in the same
                                // list is never read, so its prefixes are ignored even if they
                                // differ.
                                if (payment.Gateway == "edc_mandiri")
                                {
                                    RequiredBins = payment.CardBins;
                                    BinFromDiscount = true;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds RequiredPromoBins: each qualified promotion with an edc_mandiri supported payment
        /// maps to that payment's card prefixes, unless its ID appears in
        /// AppViewModel.PromoInvalidId.
        /// </summary>
        public void CheckPromotion()
        {
            if (OrderViewModel.QualifiedPromotions != null)
            {
                foreach (var promo in OrderViewModel.QualifiedPromotions)
                {
                    if (promo.PolicyModel != null)
                    {
                        if (promo.PolicyModel.SupportedPaymentsModel != null)
                        {
                            if (promo.PolicyModel.SupportedPaymentsModel.Any())
                            {
                                foreach (var payment in promo.PolicyModel.SupportedPaymentsModel)
                                {
                                    if (payment.Gateway == "edc_mandiri")
                                    {
                                        // A promotion listing edc_mandiri twice keeps only the
                                        // first entry's prefixes; without this check
                                        // Dictionary.Add would throw on the duplicate key.
                                        if (!RequiredPromoBins.ContainsKey(promo))
                                        {
                                            // IDs are compared as strings, so
                                            // PromotionId.ToString() must match the stored text
                                            // exactly; a null or empty list skips this filter.
                                            if (AppViewModel.PromoInvalidId != null && AppViewModel.PromoInvalidId.Any())
                                            {
                                                if (!AppViewModel.PromoInvalidId.Contains(promo.PromotionId.ToString()))
                                                {
                                                    RequiredPromoBins.Add(promo, payment.CardBins);
                                                }
                                            }
                                            else
                                            {
                                                RequiredPromoBins.Add(promo, payment.CardBins);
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

        public string CardNumber { get; set; }

        /// <summary>
        /// Card prefixes from the discount, filled by CheckDiscount together with BinFromDiscount.
        /// </summary>
        public List<String> RequiredBins { get; set; }
        /// <summary>
        /// The getter never returns null: a missing dictionary, including one cleared by setting
        /// null, is replaced by a new empty one.
        /// </summary>
        public Dictionary<Promotion, List<String>> RequiredPromoBins
        {
            get
            {
                if (_requiredPromoBins == null)
                {
                    _requiredPromoBins = new Dictionary<Promotion, List<String>>();
                }
                return _requiredPromoBins;
            }
            set
            {
                if (_requiredPromoBins != value)
                {
                    _requiredPromoBins = value;
                    OnPropertyChanged("RequiredPromoBins");
                }
            }
        }

        /// <summary>
        /// True once a discount's prefixes are in use. GetCardInfo then ignores promotion prefixes
        /// and rejects non-matching cards, and HandleSupportedBin charges without a promotion
        /// preview.
        /// </summary>
        public bool BinFromDiscount { get; set; }
        /// <summary>
        /// Promotion whose prefixes matched the card, set by GetCardInfo and read by Navigated and
        /// ApplyPromo.
        /// </summary>
        public Promotion AppliedPromotion { get; set; }
        /// <summary>
        /// Separate preview order built by ApplyPromo, so the promotion's effect can be shown
        /// without changing OrderViewModel until the user confirms.
        /// </summary>
        public OrderViewModel PromoOrderViewModel { get; set; }
        /// <summary>
        /// Builds a preview copy of the current order with AppliedPromotion applied, shows its
        /// receipt in PromoPaymentConfirmationViewModel, and charges once that dialog closes.
        /// </summary>
        public void ApplyPromo()
        {
            // The list holds exactly one promotion, so the loops below run once and the dialog
            // after them shows that promotion's receipt.
            var appliedPromos = new List<Promotion>() { AppliedPromotion };
            if (appliedPromos.Count > 0)
            {
                var promoIDs = new List<Guid>();
                foreach (var itemAppliedPromo in appliedPromos)
                {
                    promoIDs.Add(itemAppliedPromo.PromotionId);
                }
                foreach (var itemAppliedPromo in appliedPromos)
                {
                    // A fresh OrderViewModel per promotion, flagged to apply this promotion and
                    // given the IDs of every promotion in the list.
                    PromoOrderViewModel = new OrderViewModel();
                    PromoOrderViewModel.ApplyPaymentPromo = true;
                    PromoOrderViewModel.AppliedPaymentPromo = itemAppliedPromo.PromotionId;
                    PromoOrderViewModel.AppliedPaymentPromos = promoIDs;

                    var PromoOrder = new List<OrderDetail>();


                    // The order and each line item are cloned so recalculating the preview works
                    // on copies rather than the real order's items.
                    PromoOrderViewModel.Order = this.OrderViewModel.Order.CloneOrder();

                    foreach (var item in OrderViewModel.Items)
                    {
                        var cloneItem = item.Clone<cyleTec.DomainModels.Commerce.OrderDetail>();
                        // The original Product is assigned onto each clone, so preview items share
                        // product objects with the real order.
                        cloneItem.Product = item.Product;
                        PromoOrder.Add(cloneItem);
                    }
                    PromoOrderViewModel.Items = PromoOrder;

                    // The preview's order properties are replaced by an empty list before
                    // recalculation, so none carry over from the original order.
                    PromoOrderViewModel.Order.Properties = new List<cyleTec.DomainModels.Commerce.OrderProperty>();

                    PromoOrderViewModel.Discount = this.OrderViewModel.Discount;
                    PromoOrderViewModel.CustomDiscountPercentage = this.OrderViewModel.CustomDiscountPercentage;
                    PromoOrderViewModel.CustomDiscountAmount = this.OrderViewModel.CustomDiscountAmount;
                    PromoOrderViewModel.AppliedTax = this.OrderViewModel.AppliedTax;
                    PromoOrderViewModel.Tax = this.OrderViewModel.Tax;
                    // Discount and tax settings are copied first so the recalculation sees the
                    // same inputs as the real order, plus the promotion.
                    PromoOrderViewModel.UpdateCalculation(true, false, false, false, false);

                    var printData = AppViewModel.GeneratePrintData(null, null, PromoOrderViewModel);


                    // This receipt model is what the confirmation dialog displays; AssociatedPromo
                    // supplies the promotion name for its message.
                    PromoOrderViewModel.Order.OrderReceiptModel = PromoOrderViewModel.GenerateOrderReceiptModel(printData);

                    PromoOrderViewModel.Order.OrderReceiptModel.AssociatedPromo = itemAppliedPromo.Name;
                }

                // The receipt is passed as navigation data, which
                // PromoPaymentConfirmationViewModel.Navigated reads as an OrderReceiptModel.
                DialogPresenter.Show<PromoPaymentConfirmationViewModel>(new NavigationParameter(PromoOrderViewModel.Order.OrderReceiptModel), new DialogOptions(""), dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.Ok)
                    {
                        // On OK the promotion is applied to the real order and its totals are
                        // recalculated, which changes TotalPrice.
                        this.OrderViewModel.AppliedPaymentPromo = PromoOrderViewModel.AppliedPaymentPromo;
                        this.OrderViewModel.ApplyPaymentPromo = true;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                    // Every result still charges the card: OK charges the promotional total, any
                    // other button charges the order's unchanged total.
                    this.PaymentData.Amount = this.OrderViewModel.TotalPrice;
                    Charge();
                });
            }
        }

        /// <summary>
        /// Called after a card prefix match: a discount match charges directly, a promotion match
        /// goes through the promotion preview first.
        /// </summary>
        public void HandleSupportedBin()
        {
            if (BinFromDiscount)
                Charge();
            else
                ApplyPromo();
        }

        /// <summary>
        /// Reads the card number with a card_info transaction before charging, then routes by
        /// prefix match. If the connection fails nothing changes and the dialog stays in its
        /// current state.
        /// </summary>
        public async void GetCardInfo()
        {
            var connected = await EdcService.ConnectAsync(AppViewModel.EdcMandiriDevice);
            if (connected)
            {
                Swipe();
                // The terminal exchange runs on a background thread; results, errors and the next
                // flow step are all invoked from that thread.
                ServiceProvider.GetService<Intersoft.Fensalix.IViewService>().RunOnBackgroundThread(async () =>
                {
                    try
                    {
                        var response = await EdcService.StartTransaction(AppViewModel.EdcMandiriDevice, "card_info");
                        try
                        {
                            if (response != null)
                            {
                                var data = response.Data as MandiriEcrCardInfoCommandResponse;
                                // The card number comes from the card_pan entry of the card info
                                // response, and every later check is a StartsWith test against it.
                                CardNumber = data.DataDictionary["card_pan"];

                                var canCharge = false;

                                // Discount prefixes are checked first. For example, with
                                // RequiredBins of 4111 and 5500 and a card starting 5500,
                                // canCharge becomes true on the second prefix.
                                if (RequiredBins != null)
                                {
                                    foreach (var bin in RequiredBins)
                                    {
                                        if (CardNumber.StartsWith(bin))
                                        {
                                            canCharge = true;
                                            break;
                                        }
                                    }
                                }
                                // Promotions are checked only when no discount BIN rule applies. The
                                // first promotion whose prefix matches is applied, in dictionary
                                // order.
                                if (!canCharge && !BinFromDiscount && RequiredPromoBins != null && RequiredPromoBins.Any())
                                {
                                    foreach (var promo in RequiredPromoBins)
                                    {
                                        var bins = promo.Value;
                                        if (bins != null && bins.Any())
                                        {
                                            foreach (var bin in bins)
                                            {
                                                if (CardNumber.StartsWith(bin))
                                                {
                                                    AppliedPromotion = promo.Key;
                                                    canCharge = true;
                                                    break;
                                                }
                                            }
                                            if (canCharge)
                                                break;
                                        }
                                    }
                                }
                                // A match goes to HandleSupportedBin; no match under a discount
                                // rule shows an error; no match otherwise still charges at the
                                // normal amount without a promotion.
                                if (canCharge)
                                {
                                    HandleSupportedBin();
                                }
                                else
                                {
                                    if (BinFromDiscount)
                                        Error("Card doesnt match for this discount");
                                    else
                                        Charge();
                                }
                            }
                            else
                            {
                                // A null response shows the generic failure text.
                                Error();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Exceptions from handling the response and from the terminal call
                            // itself both end in the error state with the exception's message.
                            Error(ex.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        Error(ex.Message);
                    }
                });
            }
        }

        /// <summary>
        /// Runs the sale on the terminal for PaymentData.Amount and moves the dialog to Success or
        /// Error. As in GetCardInfo, a failed connection leaves the dialog unchanged.
        /// </summary>
        public async void Charge()
        {
            var connected = await EdcService.ConnectAsync(AppViewModel.EdcMandiriDevice);
            if (connected)
            {
                Swipe();
                ServiceProvider.GetService<Intersoft.Fensalix.IViewService>().RunOnBackgroundThread(async () =>
                {
                    try
                    {
                        var data = new TransactionData();
                        // Amount is read here, on the background thread, so it includes any change
                        // the ApplyPromo callback made to PaymentData.
                        data.Amount = PaymentData.Amount;

                        var response = await EdcService.StartTransaction(AppViewModel.EdcMandiriDevice, "sale", data);
                        try
                        {
                            if (response.Success)
                            {
                                // ResponseData is stored before Success so it is already in place
                                // when the success state is shown.
                                ResponseData = response.Data;
                                Success();
                            }
                            else
                            {
                                // Logging sits in its own empty catch, so a failure while logging,
                                // such as response.Data being null, still reaches the Error call
                                // below.
                                try
                                {
                                    if (Logger != null)
                                    {
                                        Logger.Error("Error when charge edc mandiri : ", response.Data);
                                    }
                                    AppViewModel.LogCatService.Log("Error when charge edc mandiri" + response.Data.ToString());
                                }
                                catch { }
                                Error(response.ErrorMessage);
                            }

                        }
                        catch (Exception ex)
                        {
                            Error(ex.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        Error(ex.Message);
                    }
                });
            }
        }
    }
}
