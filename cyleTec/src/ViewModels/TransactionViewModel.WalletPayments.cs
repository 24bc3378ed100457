/*
 * Adds wallet, QR and card-terminal payments to the transaction's list of payment methods, driving
 * each one through a chain of modal dialogs. For the Dana, Yukk, ShopeePay and LinkAja flows, an
 * entry method asks CheckPromoForPaymentType whether a promo applies and, if so, shows a
 * confirmation that can turn on OrderViewModel.ApplyPaymentPromo and recalculate the order. A
 * Final method then asks for an amount, and a Core method builds a PaymentData and opens the
 * provider dialog, whose flags decide whether a PaymentMethod joins Items and AutoCompleteOrder
 * runs. Cancel and failure branches of these dialogs turn ApplyPaymentPromo off again when it is
 * set and recalculate. The EDC Mandiri path reads the terminal's sale response for card details
 * and may reroute the payment to the "cyletec_pay" gateway.
 */
namespace cyleTec.ViewModels
{
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.ViewModels;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using cyleTec.DomainModels.Commerce;
    using cyleTec.DomainModels.Models.Commerce;
    using cyleTec.DomainModels.Transactional;
    using cyleTec;
    using cyleTec.Core;
    using Order = cyleTec.DomainModels.Commerce.Order;
    using Intersoft.Fensalix.ApplicationModel;
    using Intersoft.Fensalix.Services.Connectivity;
    using Intersoft.Fensalix.Services.Payment.Ecr;
    using Intersoft.Fensalix.Services.Payment.Ecr.Mandiri;
    using cyleTec.Client.Views;
    using cyleTec.DomainModels.CommerceSystem;
    using cyleTec.Models;
    using Intersoft.SecurePayment;
    public partial class TransactionViewModel : ListViewModelBase<cyleTec.Core.PaymentMethod>, IPropertyAccessor
    {
        /// <summary>
        /// Opens the EDC Mandiri terminal dialog for the given amount and adds a payment only when
        /// the dialog ends with IsSuccessImageVisible set. The method's amount and PaidAmount come
        /// from the dialog's PaymentData.Amount. The amount argument is used only for
        /// CyleTecPayInfo.Amount. Unlike the wallet flows, this path writes no log line, shows no
        /// toast and does not call AutoCompleteOrder.
        /// </summary>
        public void AddEdcMandiriPaymentCore(PaymentType paymentType, decimal amount)
        {
            var order = this.OrderViewModel.Order;
            #region Build PaymentData
            // The request carries the order id, the store id, the amount, channel "pos" and the
            // store currency; unlike the wallet flows, no PaymentData.Id is set here.
            var paymentData = new PaymentData();
            paymentData.OrderId = order.OrderId;
            paymentData.StoreId = CommerceAppSettings.Store.StoreId;
            paymentData.Amount = amount;
            paymentData.Channel = "pos";
            paymentData.Currency = CommerceAppSettings.StoreSettings.Currency;
            #endregion
            // Only a Cancel button is configured and it is hidden, so the callback cannot rely on
            // which button closed the dialog. It judges the outcome purely from the dialog view
            // model's flags.
            DialogPresenter.Show<EdcMandiriDialogViewModel>(new NavigationParameter(paymentData), new DialogOptions("", DialogButton.Cancel) { HideButtons = true }, dialogResult2 =>
            {
                var innerViewModel = (EdcMandiriDialogViewModel)dialogResult2.ViewModel;
                if (innerViewModel.IsSuccessImageVisible)
                {
                    // ResultObject keeps the raw terminal response so later steps, and anything
                    // reading PaymentDataModel, can inspect it. The gateway starts as
                    // "edc_mandiri" and is only replaced if the merchant check further down
                    // matches.
                    var paymentMethod = new cyleTec.Core.PaymentMethod(this, paymentType, innerViewModel.PaymentData.Amount, "edc_mandiri.png", null, null) { PaymentDataModel = new cyleTec.DomainModels.Models.PaymentDataModel() { ResultObject = innerViewModel.ResponseData, PaidAmount = innerViewModel.PaymentData.Amount } };
                    paymentMethod.PaymentType.Gateway = "edc_mandiri";
                    #region Mandiri cyleTec Pay

                    // All response parsing sits in one try block. An exception part-way through
                    // leaves the payment method with whatever fields were already filled, and the
                    // method is still added to Items after the block.
                    try
                    {
                        // Only a MandiriEcrSaleCommandResponse is parsed. Any other result type is
                        // added with just the raw ResultObject and the "edc_mandiri" gateway.
                        if (paymentMethod.PaymentDataModel.ResultObject is MandiriEcrSaleCommandResponse)
                        {
                            var saleCommandResponse = paymentMethod.PaymentDataModel.ResultObject as MandiriEcrSaleCommandResponse;
                            if (saleCommandResponse != null && saleCommandResponse.DataDictionary != null)
                            {
                                // cardType stays empty when the response has no "card_type" key.
                                // That empty value can still reach the PaymentInfo built for the
                                // merchant match below.
                                var cardType = "";
                                if (saleCommandResponse.DataDictionary.ContainsKey("card_type"))
                                {
                                    cardType = saleCommandResponse.DataDictionary["card_type"];
                                    // Any card type containing "VISA" is reduced to exactly
                                    // "VISA"; for example, "VISA DEBIT" becomes "VISA". The match
                                    // is case-sensitive, so "visa" or other labels pass through
                                    // unchanged.
                                    if (cardType.Contains("VISA"))
                                    {
                                        cardType = "VISA";
                                    }
                                    // This PaymentInfo is attached to PaymentDataModel only when a
                                    // card type was reported. Without it, the payment carries no
                                    // CardType property.
                                    var paymentInfo = new PaymentInfo()
                                    {
                                        Properties = new Dictionary<string, object>() { { "CardType", cardType } },
                                        PaymentGatewayServiceId = 1062
                                    };
                                    paymentMethod.PaymentDataModel.PaymentInfo = paymentInfo;
                                }

                                if (saleCommandResponse.DataDictionary.ContainsKey("approval_code"))
                                {
                                    // The terminal's approval code becomes the payment's
                                    // AuthorizationCode. When the key is absent, the property is
                                    // left as the constructor set it.
                                    paymentMethod.AuthorizationCode = saleCommandResponse.DataDictionary["approval_code"];
                                }

                                // The merchant id reported by the terminal decides whether this
                                // card payment is recorded under the "cyletec_pay" gateway instead
                                // of "edc_mandiri".
                                var merchantId = "";
                                //Check cyletec pay
                                if (saleCommandResponse.DataDictionary.ContainsKey("merchant_id"))
                                {
                                    merchantId = saleCommandResponse.DataDictionary["merchant_id"];
                                }

                                if (!string.IsNullOrEmpty(merchantId))
                                {
                                    // Only the first store merchant setting with PaymentGatewayId
                                    // 35 is compared; if there is none, the payment is never
                                    // switched to "cyletec_pay".
                                    var storeMerchantSetting = this.CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 35);
                                    // The comparison is exact string equality. For example, a
                                    // terminal id "M001" matches only a setting whose MerchantId
                                    // is exactly "M001".
                                    if (storeMerchantSetting != null && storeMerchantSetting.MerchantId == merchantId)
                                    {
                                        // On a match, the gateway is switched and a separate
                                        // CyleTecPayInfo is attached. The PaymentDataModel filled
                                        // above is kept as it is.
                                        paymentMethod.PaymentType.Gateway = "cyletec_pay";
                                        var cyleTecPayInfo = new CyleTecPayInfo();
                                        cyleTecPayInfo.Amount = amount;
                                        // If any level of the settings chain is null,
                                        // PaymentGatewayService stays unset. Otherwise the first
                                        // supported service with Category "edc_mandiri" is taken,
                                        // or null when there is none.
                                        if (this.CommerceAppSettings != null && this.CommerceAppSettings.StoreSettings != null && this.CommerceAppSettings.StoreSettings.PaymentSettingsModel != null && this.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting != null)
                                        {
                                            cyleTecPayInfo.PaymentGatewayService = this.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.SupportedPaymentGatewayServices.Where(o => o.Category == "edc_mandiri").FirstOrDefault();
                                        }

                                        // A second PaymentInfo with the same CardType and service
                                        // id is created for CyleTecPayInfo, independent of the one
                                        // on PaymentDataModel.
                                        var paymentInfo = new PaymentInfo()
                                        {
                                            Properties = new Dictionary<string, object>() { { "CardType", cardType } },
                                            PaymentGatewayServiceId = 1062
                                        };
                                        paymentMethod.CyleTecPayInfo = cyleTecPayInfo;
                                        paymentMethod.CyleTecPayInfo.PaymentInfo = paymentInfo;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                    #endregion

                    // The add and the Items notification are handed to IViewService.RunOnUIThread
                    // rather than run inline in the dialog callback. The 300 argument is passed
                    // through as given.
                    ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                    {
                        this.Items.Add(paymentMethod);
                        OnPropertyChanged("Items");
                    }, 300);
                }
                else
                {
                    // A failed or cancelled terminal payment withdraws a promo chosen for it, so
                    // the order totals are recalculated without the payment promo.
                    if (this.OrderViewModel.ApplyPaymentPromo)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = false;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                }
            });
        }

        /// <summary>
        /// Opens the card input dialog used by ProcessCyleTecPayPayment. With the default amount of
        /// 0, the amount typed in the dialog is used. A positive argument overrides it; for
        /// example, 50000 replaces whatever was entered.
        /// </summary>
        public void AddCyleTecPayPayment(PaymentType paymentType, decimal amount = 0)
        {
            #region cyleTec Pay
            // Either a card reader or an APOS EDC device is enough to proceed. With neither
            // attached, only a toast is shown and no dialog opens.
            if (AppViewModel.CardReaderDevice != null || AppViewModel.AposEdcDevice != null)
            {
                DialogPresenter.Show<CyleTecPayInputViewModel>(new DialogOptions(Resources.GetString("CreditCard")), (dialogResult) =>
                {
                    // Only OK does anything; other buttons close the dialog without recording a
                    // payment.
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var viewModel = dialogResult.ViewModel as CyleTecPayInputViewModel;
                        // A Jalrania reader needs a payment mode chosen, so the dialog is kept open
                        // until one is selected.
                        if (AppViewModel.IsJalrania(AppViewModel.CardReaderDevice) && string.IsNullOrEmpty(viewModel.Item.Mode))
                        {
                            viewModel.MessagePresenter.Show("You need to select payment type");
                            dialogResult.ShouldClose = false;
                            return;
                        }
                        else
                        {
                            if (amount > 0)
                            {
                                viewModel.Item.Amount = amount;
                            }
                            // The override of Item.Amount happens before this call, so
                            // ProcessCyleTecPayPayment and the log line both see the final amount.
                            ProcessCyleTecPayPayment(paymentType, viewModel.Item);
                            AddLog(paymentType.Name + " " + viewModel.Item.Amount.ToString());
                            // The dialog is closed only after the payment has been handed to
                            // ProcessCyleTecPayPayment.
                            dialogResult.ShouldClose = true;
                        }
                    }
                });
            }
            #endregion
            else
            {
                ToastPresenter.Show(Resources.GetString("NoCardReaderConnected"));
            }
        }

        /// <summary>
        /// Copies the pending state from a DANA, GoPay, ShopeePay or Yukk dialog onto the payment method.
        /// Any other sender leaves isPending false and clears the method's pending flag.
        /// </summary>
        public void SetMarkPaidData(cyleTec.Core.PaymentMethod paymentMethod, IViewModel sender)
        {
            // These defaults are what any sender outside the four checked dialog types produces:
            // not pending, with empty phone and marker.
            var isPending = false;
            var customerPhoneNumber = "";
            var markPaidBy = "";
            // The type checks are independent ifs, not else-ifs. A sender matching more than one
            // would end with the values of the last match, in the order Dana, GoPay, ShopeePay,
            // Yukk.
            if (sender is PosDanaDialogViewModel)
            {
                var viewModel = sender as PosDanaDialogViewModel;
                isPending = viewModel.IsPending;
                customerPhoneNumber = viewModel.CustomerPhoneNumber;
                markPaidBy = viewModel.MarkPaidBy;
            }
            if (sender is PosGopayDialogViewModel)
            {
                var viewModel = sender as PosGopayDialogViewModel;
                isPending = viewModel.IsPending;
                customerPhoneNumber = viewModel.CustomerPhoneNumber;
                markPaidBy = viewModel.MarkPaidBy;
            }
            if (sender is PosShopeePayDialogViewModel)
            {
                var viewModel = sender as PosShopeePayDialogViewModel;
                isPending = viewModel.IsPending;
                customerPhoneNumber = viewModel.CustomerPhoneNumber;
                markPaidBy = viewModel.MarkPaidBy;
            }
            if (sender is PosYukkDialogViewModel)
            {
                var viewModel = sender as PosYukkDialogViewModel;
                isPending = viewModel.IsPending;
                customerPhoneNumber = viewModel.CustomerPhoneNumber;
                markPaidBy = viewModel.MarkPaidBy;
            }
            // Phone number and MarkPaidBy are written only for a pending payment that has a
            // PaymentDataModel. An authenticated, non-pending payment keeps whatever values its
            // PaymentDataModel already carried.
            if (isPending && paymentMethod.PaymentDataModel != null)
            {
                paymentMethod.PaymentDataModel.CustomerPhoneNumber = customerPhoneNumber;
                paymentMethod.PaymentDataModel.MarkPaidBy = markPaidBy;
            }
            // IsPending is assigned even when PaymentDataModel is null, so the flag on the method
            // itself always reflects the sender's state.
            paymentMethod.IsPending = isPending;
        }

        /// <summary>
        /// Opens the Dana dialog for an amount already chosen in AddDanaPaymentFinal. Unlike
        /// AddYukkPaymentCore, no range check is made on the amount here.
        /// </summary>
        public void AddDanaPaymentCore(PaymentType paymentType, decimal amount)
        {
            var order = this.OrderViewModel.Order;
            #region Build PaymentData
            var paymentData = new PaymentData();
            paymentData.OrderId = order.OrderId;
            paymentData.StoreId = CommerceAppSettings.Store.StoreId;
            paymentData.Amount = amount;
            paymentData.Channel = "pos";
            paymentData.Currency = CommerceAppSettings.StoreSettings.Currency;
            // Each wallet flow fixes its own Id: 1038 here, 1053 for both Yukk and ShopeePay, and
            // 1045 for LinkAja.
            paymentData.Id = 1038;
            #endregion
            DialogPresenter.Show<PosDanaDialogViewModel>(new NavigationParameter(paymentData), new DialogOptions("", DialogButton.Cancel) { HideButtons = true }, dialogResult2 =>
            {
                var innerViewModel = (PosDanaDialogViewModel)dialogResult2.ViewModel;

                // The customer display is updated before the outcome is judged, for success and
                // failure alike. It uses IsAuthenticated only, so a pending payment shows as not
                // successful there.
                if (AppViewModel.CustomerDisplayDevice != null)
                {
                    ///AddCustomerDisplay
                    OrderReceiptModel orderReceiptModel = OrderViewModel.GenerateOrderReceiptModel(null);
                    orderReceiptModel.IsYapPaymentSuccess = innerViewModel.IsAuthenticated;
                    AppViewModel.UpdateCustomerDisplay(orderReceiptModel, "YAP_RESULT");
                }

                // A pending payment is accepted like an authenticated one. It is added to Items,
                // and SetMarkPaidData records its pending state; the toast still reads
                // "Authenticated" in both cases.
                if (innerViewModel.IsAuthenticated || innerViewModel.IsPending)
                {
                    // The recorded amount is the requested amount passed in. PaymentDataModel is
                    // taken directly from the dialog's view model.
                    var paymentMethod = new cyleTec.Core.PaymentMethod(this, paymentType, amount, "dana.png", null, null) { PaymentDataModel = innerViewModel.PaymentDataModel };
                    SetMarkPaidData(paymentMethod, innerViewModel);
                    this.Items.Add(paymentMethod);
                    AddLog(paymentType.Name + " " + amount.ToString());
                    OnPropertyChanged("Items");
                    ToastPresenter.Show("Authenticated");
                    // AutoCompleteOrder runs only after the payment is in Items, receiving this
                    // payment's amount.
                    AutoCompleteOrder(amount);
                }
                else
                {
                    // Failure withdraws any promo opted into at the confirmation step before the
                    // toast is shown.
                    if (this.OrderViewModel.ApplyPaymentPromo)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = false;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                    ToastPresenter.Show("Authentication failed");
                }
            });
        }

        /// <summary>
        /// Entry point of the Yukk flow: promo confirmation first when a promo applies, then the
        /// amount dialog, then the provider dialog.
        /// </summary>
        public void AddYukkPayment(PaymentType paymentType)
        {
            // A non-empty string from CheckPromoForPaymentType signals that a promo is tied to
            // this payment type.
            var confirmationText = (!string.IsNullOrEmpty(this.CheckPromoForPaymentType(paymentType)));
            if (confirmationText)
            {
                #region PromoPaymentConfirmation
                var yes = this.Resources.GetString("Yes");
                var no = this.Resources.GetString("No");
                var list = new string[] { yes, no };
                // The confirmation shows the receipt of PromoOrderViewModel's order, which holds
                // the promo totals, not of OrderViewModel's order.
                DialogPresenter.Show<PromoPaymentConfirmationViewModel>(new NavigationParameter(this.PromoOrderViewModel.Order.OrderReceiptModel), new DialogOptions(""), dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = true;
                        this.OrderViewModel.UpdateCalculation(false,false,false,false,false);
                    }
                    // The flow continues whichever button is pressed. Declining only skips turning
                    // the promo on; it does not cancel the payment.
                    this.AddYukkPaymentFinal(paymentType);
                });
                #endregion
            }
            else
            {
                this.AddYukkPaymentFinal(paymentType);
            }
        }

        public void AddYukkPaymentFinal(PaymentType paymentType)
        {
            // The amount dialog's OK passes the typed amount on to the provider step. Cancel ends
            // the flow and withdraws a promo accepted earlier.
            DialogPresenter.Show<CashInputViewModel>(new DialogOptions("Yukk"), dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = (CashInputViewModel)dialogResult.ViewModel;
                    AddYukkPaymentCore(paymentType, viewModel.Item.Amount);
                }
                else
                {
                    if (this.OrderViewModel.ApplyPaymentPromo)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = false;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                }
            });
        }

        public void AddYukkPaymentCore(PaymentType paymentType, decimal amount)
        {
            // Valid amounts are above 0 and at most 5000000; for example, 5000000 passes and
            // 5000001 is rejected. Both early returns happen before any dialog opens and leave
            // ApplyPaymentPromo as it is.
            if (amount <= 0)
            {
                ToastPresenter.Show("The amount must be greater than 0");
                return;
            }
            if (amount > 5000000)
            {
                ToastPresenter.Show("The amount must be less than 5.000.000");
                return;
            }
            var order = this.OrderViewModel.Order;
            #region Build PaymentData
            var paymentData = new PaymentData();
            paymentData.OrderId = order.OrderId;
            paymentData.StoreId = CommerceAppSettings.Store.StoreId;
            paymentData.Amount = amount;
            paymentData.Channel = "pos";
            paymentData.Currency = CommerceAppSettings.StoreSettings.Currency;
            // This is the same Id value that AddShopeePayPaymentCore sets.
            paymentData.Id = 1053;
            #endregion
            DialogPresenter.Show<PosYukkDialogViewModel>(new NavigationParameter(paymentData), new DialogOptions("", DialogButton.Cancel) { HideButtons = true }, dialogResult2 =>
            {
                // The dialog's IsAuthenticated and IsPending flags decide the outcome, since its
                // buttons are hidden.
                var innerViewModel = (PosYukkDialogViewModel)dialogResult2.ViewModel;

                if (AppViewModel.CustomerDisplayDevice != null)
                {
                    ///AddCustomerDisplay
                    OrderReceiptModel orderReceiptModel = OrderViewModel.GenerateOrderReceiptModel(null);
                    orderReceiptModel.IsYapPaymentSuccess = innerViewModel.IsAuthenticated;
                    AppViewModel.UpdateCustomerDisplay(orderReceiptModel, "YAP_RESULT");
                }

                // A Yukk dialog is one of the sender types handled in SetMarkPaidData, so a
                // pending Yukk payment keeps IsPending set to true.
                if (innerViewModel.IsAuthenticated || innerViewModel.IsPending)
                {
                    // The payment shows with the "yukk.png" icon and the dialog's
                    // PaymentDataModel; SetMarkPaidData then copies the pending details onto it.
                    var paymentMethod = new cyleTec.Core.PaymentMethod(this, paymentType, amount, "yukk.png", null, null) { PaymentDataModel = innerViewModel.PaymentDataModel };
                    SetMarkPaidData(paymentMethod, innerViewModel);
                    this.Items.Add(paymentMethod);
                    AddLog(paymentType.Name + " " + amount.ToString());
                    OnPropertyChanged("Items");
                    ToastPresenter.Show("Authenticated");
                    AutoCompleteOrder(amount);
                }
                else
                {
                    if (this.OrderViewModel.ApplyPaymentPromo)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = false;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                    ToastPresenter.Show("Authentication failed");
                }
            });
        }

        /// <summary>
        /// Entry point of the ShopeePay flow, following the same promo-confirmation, amount and
        /// provider-dialog sequence as the Yukk flow.
        /// </summary>
        public void AddShopeePayPayment(PaymentType paymentType)
        {
            var confirmationText = (!string.IsNullOrEmpty(this.CheckPromoForPaymentType(paymentType)));
            if (confirmationText)
            {
                #region PromoPaymentConfirmation
                var yes = this.Resources.GetString("Yes");
                var no = this.Resources.GetString("No");
                var list = new string[] { yes, no };
                DialogPresenter.Show<PromoPaymentConfirmationViewModel>(new NavigationParameter(this.PromoOrderViewModel.Order.OrderReceiptModel), new DialogOptions(""), dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = true;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                    // The flow moves on to the amount dialog whether or not the promo was
                    // accepted.
                    this.AddShopeePayPaymentFinal(paymentType);
                });
                #endregion
            }
            else
            {
                this.AddShopeePayPaymentFinal(paymentType);
            }
        }

        /// <summary>
        /// The amount dialog is titled "cyleTec Pay QRIS". OK forwards the typed amount, and any
        /// other button withdraws a promo accepted earlier.
        /// </summary>
        public void AddShopeePayPaymentFinal(PaymentType paymentType)
        {
            DialogPresenter.Show<CashInputViewModel>(new DialogOptions("cyleTec Pay QRIS"), dialogResult =>
            {
                if(dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = (CashInputViewModel)dialogResult.ViewModel;
                    AddShopeePayPaymentCore(paymentType, viewModel.Item.Amount);
                }
                else
                {
                    if (this.OrderViewModel.ApplyPaymentPromo)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = false;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                }
            });
        }

        /// <summary>
        /// Opens the ShopeePay dialog with no amount range check, so zero or any size of amount
        /// reaches the provider dialog.
        /// </summary>
        public void AddShopeePayPaymentCore(PaymentType paymentType, decimal amount)
        {
            var order = this.OrderViewModel.Order;
            #region Build PaymentData
            var paymentData = new PaymentData();
            paymentData.OrderId = order.OrderId;
            paymentData.StoreId = CommerceAppSettings.Store.StoreId;
            paymentData.Amount = amount;
            paymentData.Channel = "pos";
            paymentData.Currency = CommerceAppSettings.StoreSettings.Currency;
            paymentData.Id = 1053;
            #endregion
            DialogPresenter.Show<PosShopeePayDialogViewModel>(new NavigationParameter(paymentData), new DialogOptions("", DialogButton.Cancel) { HideButtons = true }, dialogResult2 =>
            {
                // The dialog view model is cast directly. Its flags, not a button, give the result
                // because the buttons are hidden.
                var innerViewModel = (PosShopeePayDialogViewModel)dialogResult2.ViewModel;

                if (AppViewModel.CustomerDisplayDevice != null)
                {
                    ///AddCustomerDisplay
                    OrderReceiptModel orderReceiptModel = OrderViewModel.GenerateOrderReceiptModel(null);
                    orderReceiptModel.IsYapPaymentSuccess = innerViewModel.IsAuthenticated;
                    AppViewModel.UpdateCustomerDisplay(orderReceiptModel, "YAP_RESULT");
                }

                // As in the Dana and Yukk flows, a pending result is accepted and its pending
                // details are copied by SetMarkPaidData.
                if (innerViewModel.IsAuthenticated || innerViewModel.IsPending)
                {
                    // Accepted payments are shown with the "iconqris.png" icon and the dialog's
                    // PaymentDataModel.
                    var paymentMethod = new cyleTec.Core.PaymentMethod(this, paymentType, amount, "iconqris.png", null, null) { PaymentDataModel = innerViewModel.PaymentDataModel };
                    SetMarkPaidData(paymentMethod, innerViewModel);
                    this.Items.Add(paymentMethod);
                    AddLog(paymentType.Name + " " + amount.ToString());
                    OnPropertyChanged("Items");
                    ToastPresenter.Show("Authenticated");
                    AutoCompleteOrder(amount);
                }
                else
                {
                    if (this.OrderViewModel.ApplyPaymentPromo)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = false;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                    ToastPresenter.Show("Authentication failed");
                }
            });
        }

        /// <summary>
        /// Entry point of the Dana flow: optional promo confirmation, then the "DANA" amount
        /// dialog, then AddDanaPaymentCore.
        /// </summary>
        public void AddDanaPayment(PaymentType paymentType)
        {
            var confirmationText = (!string.IsNullOrEmpty(this.CheckPromoForPaymentType(paymentType)));
            if (confirmationText)
            {
                #region PromoPaymentConfirmation
                var yes = this.Resources.GetString("Yes");
                var no = this.Resources.GetString("No");
                var list = new string[] { yes, no };
                DialogPresenter.Show<PromoPaymentConfirmationViewModel>(new NavigationParameter(this.PromoOrderViewModel.Order.OrderReceiptModel), new DialogOptions(""), dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = true;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                    // Reached for both buttons, so declining the promo still proceeds to the
                    // amount dialog.
                    this.AddDanaPaymentFinal(paymentType);
                });
                #endregion
            }
            else
            {
                this.AddDanaPaymentFinal(paymentType);
            }
        }

        /// <summary>
        /// OK sends the typed amount to AddDanaPaymentCore; cancelling here ends the flow and turns
        /// ApplyPaymentPromo off if it was set.
        /// </summary>
        public void AddDanaPaymentFinal(PaymentType paymentType)
        {
            DialogPresenter.Show<CashInputViewModel>(new DialogOptions("DANA"), dialogResult =>
            {
                if(dialogResult.Button == DialogButton.OK)
                { 
                    var viewModel = (CashInputViewModel)dialogResult.ViewModel;
                    AddDanaPaymentCore(paymentType, viewModel.Item.Amount);
                }
                else
                {
                    if (this.OrderViewModel.ApplyPaymentPromo)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = false;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                }
            });
        }

        /// <summary>
        /// Entry point of the LinkAja flow, with the same promo confirmation step as the other
        /// wallet flows.
        /// </summary>
        public void AddLinkAjaPayment(PaymentType paymentType)
        {
            var confirmationText = (!string.IsNullOrEmpty(this.CheckPromoForPaymentType(paymentType)));
            if (confirmationText)
            {
                #region PromoPaymentConfirmation
                var yes = this.Resources.GetString("Yes");
                var no = this.Resources.GetString("No");
                var list = new string[] { yes, no };
                DialogPresenter.Show<PromoPaymentConfirmationViewModel>(new NavigationParameter(this.PromoOrderViewModel.Order.OrderReceiptModel), new DialogOptions(""), dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = true;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                    this.AddLinkAjaPaymentFinal(paymentType);
                });
                #endregion
            }
            else
            {
                this.AddLinkAjaPaymentFinal(paymentType);
            }
        }

        /// <summary>
        /// The "LinkAja" amount dialog forwards the typed amount on OK and withdraws an accepted
        /// promo on cancel.
        /// </summary>
        public void AddLinkAjaPaymentFinal(PaymentType paymentType)
        {
            DialogPresenter.Show<CashInputViewModel>(new DialogOptions("LinkAja"), dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = (CashInputViewModel)dialogResult.ViewModel;
                    AddLinkAjaPaymentCore(paymentType, viewModel.Item.Amount);
                }
                else
                {
                    if (this.OrderViewModel.ApplyPaymentPromo)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = false;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                }
            });
        }

        /// <summary>
        /// Opens the LinkAja dialog with Id 1045 and no amount range check.
        /// </summary>
        public void AddLinkAjaPaymentCore(PaymentType paymentType, decimal amount)
        {
            var order = this.OrderViewModel.Order;
            #region Build PaymentData
            var paymentData = new PaymentData();
            paymentData.OrderId = order.OrderId;
            paymentData.StoreId = CommerceAppSettings.Store.StoreId;
            paymentData.Amount = amount;
            paymentData.Channel = "pos";
            paymentData.Currency = CommerceAppSettings.StoreSettings.Currency;
            paymentData.Id = 1045;
            #endregion
            DialogPresenter.Show<PosLinkAjaDialogViewModel>(new NavigationParameter(paymentData), new DialogOptions("", DialogButton.Cancel) { HideButtons = true }, dialogResult2 =>
            {
                var innerViewModel = (PosLinkAjaDialogViewModel)dialogResult2.ViewModel;

                if (AppViewModel.CustomerDisplayDevice != null)
                {
                    ///AddCustomerDisplay
                    OrderReceiptModel orderReceiptModel = OrderViewModel.GenerateOrderReceiptModel(null);
                    orderReceiptModel.IsYapPaymentSuccess = innerViewModel.IsAuthenticated;
                    AppViewModel.UpdateCustomerDisplay(orderReceiptModel, "YAP_RESULT");
                }

                // Only IsAuthenticated counts here; this flow does not read a pending state. Its
                // dialog type is also not one that SetMarkPaidData handles, and SetMarkPaidData is
                // not called.
                if (innerViewModel.IsAuthenticated)
                {
                    // The payment records the requested amount with the "linkaja.png" icon and the
                    // dialog's PaymentDataModel.
                    var paymentMethod = new cyleTec.Core.PaymentMethod(this, paymentType, amount, "linkaja.png", null, null) { PaymentDataModel = innerViewModel.PaymentDataModel };
                    this.Items.Add(paymentMethod);
                    AddLog(paymentType.Name + " " + amount.ToString());
                    OnPropertyChanged("Items");
                    ToastPresenter.Show("Authenticated");
                    // As in the other wallet flows, the order is auto-completed with this
                    // payment's amount once the payment is in Items.
                    AutoCompleteOrder(amount);
                }
                else
                {
                    // An unauthenticated result withdraws any payment promo, recalculates the
                    // order and reports the failure in a toast.
                    if (this.OrderViewModel.ApplyPaymentPromo)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = false;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }
                    ToastPresenter.Show("Authentication failed");
                }
            });
        }
    }
}
