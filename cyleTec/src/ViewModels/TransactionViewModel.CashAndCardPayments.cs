/*
 * Records payments against the current order: each payment type opens its own input or device
 * dialog, and an accepted result adds a PaymentMethod line to Items. Cash, credit, debit and
 * custom payments first call CheckPromoForPaymentType, which simulates the order on a cloned
 * OrderViewModel and stores it in PromoOrderViewModel. If a promotion matches the payment type,
 * that clone's receipt is shown for confirmation. Confirming sets OrderViewModel.ApplyPaymentPromo
 * and recalculates, and every cancel or rejection in the matching Core method clears the flag
 * again. Because of this shared flag, the promo check must run before the confirmation dialog, and
 * the Core dialog must run after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.UI.Commands;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Core;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using cyleTec.ViewModels.Print;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.UI.DataVisualization;

namespace cyleTec.ViewModels
{
    public partial class TransactionViewModel : ListViewModelBase<PaymentMethod>, IPropertyAccessor
    {
        #region Payment Context
        // 12 - YAP
        public void AddYapPaymentCore(PaymentType paymentType, decimal amount)
        {
            // The Yap gateway is the first configured POS gateway whose Category is exactly "yap";
            // when there is none, paymentData.Id is left unset by the check below.
            var yapGatewayServices = CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.SupportedPaymentGatewayServices.Where(o => o.Category == "yap");
            var gatewayYap = yapGatewayServices.FirstOrDefault();

            var order = OrderViewModel.Order;


            // This PaymentData is the Yap dialog's navigation parameter and carries the order,
            // store, entered amount, the "pos" channel and the store currency.
            PaymentData paymentData = new PaymentData();
            paymentData.OrderId = order.OrderId;
            paymentData.StoreId = CommerceAppSettings.Store.StoreId;
            paymentData.Amount = amount;
            paymentData.Channel = "pos";
            paymentData.Currency = CommerceAppSettings.StoreSettings.Currency;

            if (gatewayYap != null)
            {
                paymentData.Id = gatewayYap.Id;
            }

            // The dialog hides its buttons, so the callback judges the outcome by the dialog view
            // model's IsAuthenticated flag rather than by the button pressed.
            DialogPresenter.Show<PosYapDialogViewModel>(new NavigationParameter(paymentData),
                new DialogOptions("", DialogButton.Cancel) { HideButtons = true },
                dialogResult2 =>
                {
                    var vm = (PosYapDialogViewModel)dialogResult2.ViewModel;

                    // The customer display is updated whether or not authentication succeeded,
                    // with IsYapPaymentSuccess carrying the result, before any payment line is
                    // added.
                    if (AppViewModel.CustomerDisplayDevice != null)
                    {
                        var orderReceiptModel2 = OrderViewModel.GenerateOrderReceiptModel(null);
                        orderReceiptModel2.IsYapPaymentSuccess = vm.IsAuthenticated;
                        AppViewModel.UpdateCustomerDisplay(orderReceiptModel2, "YAP_RESULT");
                    }
                    
                    if (vm.IsAuthenticated)
                    {
                        // Only an authenticated result adds a payment line, and the dialog's
                        // PaymentDataModel is attached to it; no Recalculate or auto-complete call
                        // follows in this path.
                        PaymentMethod pm = new PaymentMethod(this, paymentType, amount, "Pay_yap.png", null, null);
                        pm.PaymentDataModel = vm.PaymentDataModel;
                        Items.Add(pm);

                        AddLog(paymentType.Name + " " + amount.ToString());

                        OnPropertyChanged("Items");

                        ToastPresenter.Show("Authenticated");
                    }
                    else
                    {
                        ToastPresenter.Show("Authentication failed");
                    }
                });

            return;
        }

        // 12 - YAP
        public void AddYapPayment(PaymentType paymentType)
        {
            // The amount is entered first; only OK passes it on to AddYapPaymentCore, so
            // cancelling adds nothing and opens no Yap dialog.
            DialogPresenter.Show<CashInputViewModel>(new DialogOptions("Yap"), dialogResult =>
               {
                   if (dialogResult.Button == DialogButton.OK)
                   {
                       var viewModel = (CashInputViewModel)dialogResult.ViewModel;
                       AddYapPaymentCore(paymentType, viewModel.Item.Amount);
                   }
               });
        }

        // 14 - BA
        public async void AddBaPayment(PaymentType paymentType)
        {
            // The bill acceptor's connection is checked before its dialog is opened, because that
            // dialog cannot take money without the device.
            var isConnected = await AppViewModel.IsBillAcceptorConnected();
            if (!isConnected)
            {
                var yes = Resources.GetString("Yes");
                var no = Resources.GetString("No");
                var actions = new[] { yes, no };

                // Choosing Yes calls AddBaPayment again, which repeats the connection check, so
                // the prompt returns for as long as the device stays disconnected and the user
                // keeps retrying; the return after it ends the current call either way.
                int selectedActionIndex = await MessagePresenter.ShowAsync("Bill Acceptor is not connected\nRetry connect?",
                    Resources.GetString("Confirmation"), actions);
                // The chosen index is mapped back to its localized label and compared with the
                // "Yes" string.
                if (actions[selectedActionIndex] == yes)
                {
                    this.AddBaPayment(paymentType);
                }
                return;
            }

            DialogPresenter.Show<BillAcceptorInputViewModel>(
                new DialogOptions("") { HideButtons = true },
                dialogResult =>
                {
                    // The result is handled through IViewService.RunOnUIThread because the
                    // callback adds to Items and completes the order, both of which touch bound UI
                    // state.
                    ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                    {
                        var viewModel = (BillAcceptorInputViewModel)dialogResult.ViewModel;
                        if (viewModel.SuccessVisible)
                        {
                            // On success the payment is the whole OrderViewModel.Remaining, not an
                            // entered amount, and the order is completed at once; for example, a
                            // remaining balance of 50,000 becomes one cash line of 50,000 followed
                            // by ExecuteCompleteOrder.
                            Items.Add(new PaymentMethod(this, paymentType, OrderViewModel.Remaining, "cash")
                            {
                                BillAcceptorPaymentInfo = new BillAcceptorPaymentInfo()
                                {
                                    BillAcceptorModel = "GRG",
                                }
                            });
                            Recalculate();
                            ExecuteCompleteOrder(null);
                        }
                    }, 300);
                });
        }

        public void AddEdcMandiriPayment(PaymentType paymentType)
        {
            // Without a connected EDC device the user gets a toast and no payment is attempted.
            if (AppViewModel.EdcMandiriDevice == null)
            {
                ToastPresenter.Show("No EDC Connected");
                return;
            }

            // The card terminal is charged the remaining balance of the order.
            AddEdcMandiriPaymentCore(paymentType, OrderViewModel.Remaining);
        }

        // 1 - CASH
        public void AddCashPayment(PaymentType paymentType)
        {
            // A non-empty result is the comma-separated list of promotion names that apply to this
            // payment type; the call also leaves PromoOrderViewModel set, and its receipt is what
            // the confirmation dialog shows.
            var promoChecked = CheckPromoForPaymentType(paymentType);
            if (!String.IsNullOrEmpty(promoChecked))
            {
                var yes = Resources.GetString("Yes");
                var no = Resources.GetString("No");
                var actions = new[] { yes, no };

                DialogPresenter.Show<PromoPaymentConfirmationViewModel>(new NavigationParameter(PromoOrderViewModel.Order.OrderReceiptModel),
                    new DialogOptions(""),
                    dialogResult =>
                    {
                        // OK applies the payment promotion and recalculates the live order, but
                        // either button still goes on to cash input, so declining just pays
                        // without the promotion.
                        if (dialogResult.Button == DialogButton.OK)
                        {
                            OrderViewModel.ApplyPaymentPromo = true;
                            OrderViewModel.UpdateCalculation();
                        }
                        this.AddCashPaymentCore(paymentType);
                    });
            }
            else
            {
                this.AddCashPaymentCore(paymentType);
            }
               
        }

        public void AddCashPaymentCore(PaymentType paymentType)
        {
            // Quick cash is blocked while the cash dialog is open, and the first step of the
            // callback unblocks it whichever button closes the dialog.
            CannotExecuteAddQuickCash = true;

            DialogPresenter.Show<CashInputViewModel>(new DialogOptions("Cash"), dialogResult =>
               {
                   CannotExecuteAddQuickCash = false;

                   if (dialogResult.Button == DialogButton.OK)
                   {
                       var viewModel = (CashInputViewModel)dialogResult.ViewModel;


                       // An existing cash line is reused when its gateway is "cash" and it has no
                       // TransactionId yet; for example, an open cash line of 20,000 plus a new
                       // input of 30,000 becomes one line of 50,000 instead of two lines.
                       var cashPayment = Items.Where(o =>
                           {
                               if (o.PaymentType.Gateway == "cash")
                               {
                                   return o.TransactionId == Guid.Empty;
                               }
                               else
                               {
                                   return false;
                               }
                           }).FirstOrDefault();
                       if (cashPayment == null)
                       {
                           Items.Add(new PaymentMethod(this, paymentType, viewModel.Item.Amount, "cash"));
                       }
                       else
                       {
                           cashPayment.PaymentAmount = cashPayment.PaymentAmount + viewModel.Item.Amount;
                       }

                       

                       // Recalculate runs after Items changes, and AutoCompleteOrder receives only
                       // the amount just entered, not the merged line total.
                       Recalculate();
                       AddLog(paymentType.Name + " " + viewModel.Item.Amount.ToString());

                       OnPropertyChanged("Items");

                       this.AutoCompleteOrder(viewModel.Item.Amount);
                   }
                   else
                   {
                       // Cancelling the input undoes a promotion accepted in the confirmation step
                       // and recalculates, so the order total loses that discount again; every
                       // Core method repeats this rollback.
                       if (OrderViewModel.ApplyPaymentPromo)
                       {
                           OrderViewModel.ApplyPaymentPromo = false;
                           OrderViewModel.UpdateCalculation();
                       }
                   }
               });
        }

        // 2 - CREDIT
        public void AddCreditCardPayment(PaymentType paymentType)
        {
            var promoChecked = CheckPromoForPaymentType(paymentType);
            if (!String.IsNullOrEmpty(promoChecked))
            {
                var yes = Resources.GetString("Yes");
                var no = Resources.GetString("No");
                var actions = new[] { yes, no };

                DialogPresenter.Show<PromoPaymentConfirmationViewModel>(new NavigationParameter(PromoOrderViewModel.Order.OrderReceiptModel),
                    new DialogOptions(""),
                    dialogResult =>
                    {
                        if (dialogResult.Button == DialogButton.OK)
                        {
                            OrderViewModel.ApplyPaymentPromo = true;
                            OrderViewModel.UpdateCalculation();
                        }
                        this.AddCreditCardPaymentCore(paymentType);
                    });
            } else
            {
                this.AddCreditCardPaymentCore(paymentType);
            }
                   
          
        }

        public void AddCreditCardPaymentCore(PaymentType paymentType)
        {
           
            // The dialog title joins the localized "ExternalCredit" text with the payment type's
            // name.
            DialogPresenter.Show<CreditCardInputViewModel>(new DialogOptions(Resources.GetString("ExternalCredit") + " - " + paymentType.Name), dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = (CreditCardInputViewModel)dialogResult.ViewModel;
                    // When the dialog item is not a CreditCardFormModel, the OK branch ends
                    // without adding a payment or logging.
                    var ccmodel = viewModel.Item as CreditCardFormModel;
                    if (ccmodel != null)
                    {
                        // AdditionalInfo is written on the shared PaymentType instance, so it
                        // keeps the most recently entered card number; the number and
                        // authorization code are also stored on the new PaymentMethod.
                        paymentType.AdditionalInfo = ccmodel.Number;
                        // The line is added through the non-generic IList interface, and logging
                        // and AutoCompleteOrder run even when Items does not implement it.
                        var list = Items as IList;
                        if (list != null)
                            list.Add(new PaymentMethod(this, paymentType, viewModel.Item.Amount, "cc_master", ccmodel.Number, ccmodel.AuthorizationCode));

                        
                        AddLog(paymentType.Name + " " + viewModel.Item.Amount.ToString());

                        AutoCompleteOrder(viewModel.Item.Amount);
                    }
                }
                else
                {
                    if (OrderViewModel.ApplyPaymentPromo)
                    {
                        OrderViewModel.ApplyPaymentPromo = false;
                        OrderViewModel.UpdateCalculation();
                    }
                }
            });
        }

        // 3 - CUSTOM
        public void AddCustomPayment(PaymentType paymentType)
        {
            var promoChecked = CheckPromoForPaymentType(paymentType);
            if (!String.IsNullOrEmpty(promoChecked))
            {
                var yes = Resources.GetString("Yes");
                var no = Resources.GetString("No");
                var actions = new[] { yes, no };

                DialogPresenter.Show<PromoPaymentConfirmationViewModel>(new NavigationParameter(PromoOrderViewModel.Order.OrderReceiptModel),
                    new DialogOptions(""),
                    dialogResult =>
                    {
                        if (dialogResult.Button == DialogButton.OK)
                        {
                            OrderViewModel.ApplyPaymentPromo = true;
                            OrderViewModel.UpdateCalculation();
                        }
                        this.AddCustomPaymentCore(paymentType);
                    });
            } else
            {
                this.AddCustomPaymentCore(paymentType);
            }
           
           
        }

        public void AddCustomPaymentCore(PaymentType paymentType)
        {
            // The callback is async, and ShouldClose is set to false before its first await, which
            // keeps the dialog open when required input is missing.
            DialogPresenter.Show<CustomPaymentInputViewModel>(new NavigationParameter(paymentType), new DialogOptions(paymentType.Name), async (dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = (CustomPaymentInputViewModel)dialogResult.ViewModel;
                    if (paymentType != null && paymentType.PaymentTypePropertiesModel != null)
                    {
                        // The required-input rule applies only when the type has a
                        // PaymentTypePropertiesModel; for example, RequireInput with an empty
                        // Input shows a prompt naming InputCaption, and no payment is added.
                        if (paymentType.PaymentTypePropertiesModel.RequireInput && string.IsNullOrEmpty(viewModel.Input)) 
                        {
                            viewModel.MessagePresenter.Show("Please input the " + paymentType.PaymentTypePropertiesModel.InputCaption);
                            dialogResult.ShouldClose = false;
                            return;
                        }
                    }

                    // The entered text is stored on the payment type, and the voucher checks below
                    // read it back from AdditionalInfo as the code.
                    paymentType.AdditionalInfo = viewModel.Input;

                    // PaymentTypePropertiesModel is checked for null here as above.
                    if (paymentType.PaymentTypePropertiesModel != null && paymentType.PaymentTypePropertiesModel.IsCheckPaymentCode)
                    {
                        // A voucher is validated in two steps, first CheckVoucher on the store
                        // REST repository and then CheckVoucherLocally, and it must pass both
                        // before a payment line is added.
                        var storeRestRepository = Container.Current.Resolve<IStoreRestRepository>();

                        VoucherResult result = null;
                        // Any exception from the remote check is swallowed and leaves result null,
                        // which the next branch reports as "No internet connection".
                        try
                        {
                            result = await storeRestRepository.CheckVoucher(paymentType.AdditionalInfo, paymentType.PaymentTypeId);
                        }
                        catch
                        {
                        }

                        // A null or unavailable result is refused; the server's ErrorMessage is
                        // shown when it has one, and otherwise the default text is used.
                        if (result == null || !result.Available)
                        {
                            var errorMessage = "No internet connection";
                            if (result != null && !String.IsNullOrEmpty(result.ErrorMessage))
                                errorMessage = result.ErrorMessage;

                            if (MessagePresenter != null)
                            {
                                MessagePresenter.Show(errorMessage);
                            }
                            // On a refused voucher the promotion accepted for this payment is
                            // rolled back before returning.
                            if (OrderViewModel.ApplyPaymentPromo)
                            {
                                OrderViewModel.ApplyPaymentPromo = false;
                                OrderViewModel.UpdateCalculation();
                            }
                            return;
                        }
                        else
                        {
                            // The local check runs only after the remote check reports the voucher
                            // available; a false result is shown as "Voucher already used", and
                            // the promotion is rolled back.
                            var checkVoucher = await AppViewModel.CheckVoucherLocally(paymentType.AdditionalInfo, paymentType.PaymentTypeId);
                            if (!checkVoucher)
                            {
                                if (MessagePresenter != null)
                                {
                                    MessagePresenter.Show("Voucher already used");
                                }
                                if (OrderViewModel.ApplyPaymentPromo)
                                {
                                    OrderViewModel.ApplyPaymentPromo = false;
                                    OrderViewModel.UpdateCalculation();
                                }
                                return;
                            }

                            // A voucher that passes both checks replaces whatever amount was typed
                            // with the voucher's own Amount.
                            viewModel.Item.Amount = result.Amount;
                        }
                        
                    }

                    // The custom payment line uses the "cash" image name and keeps the raw input
                    // as CustomPaymentInput; no recalculation or auto-complete follows here.
                    PaymentMethod pm = new PaymentMethod(this, paymentType, viewModel.Item.Amount, "cash");
                    pm.CustomPaymentInput = viewModel.Input;


                    Items.Add(pm);
                    AddLog(paymentType.Name + " " + viewModel.Item.Amount.ToString());
                }
                else
                {
                    if (OrderViewModel.ApplyPaymentPromo)
                    {
                        OrderViewModel.ApplyPaymentPromo = false;
                        OrderViewModel.UpdateCalculation();

                    }
                }
            });
        }

        /// <summary>
        /// CheckPromoForPaymentType sets this property, and the promo confirmation dialogs read its
        /// Order.OrderReceiptModel; after a call that finds matches, it holds the simulated order
        /// for the last matched promotion.
        /// </summary>
        public OrderViewModel PromoOrderViewModel { get; set; }

        /// <summary>
        /// The method walks OrderViewModel.QualifiedPromotions and keeps each promotion with a
        /// supported-payment entry matching this payment type, skipping any whose ID is listed in
        /// AppViewModel.PromoInvalidId. It then simulates the order once per kept promotion and
        /// returns the names of those that give any line a benefit, or an empty string when none
        /// does.
        /// </summary>
        public string CheckPromoForPaymentType(PaymentType paymentType)
        {
            var associatedPromo = "";
            if (OrderViewModel.QualifiedPromotions != null)
            {
                var promotions = new List<Promotion>();

                foreach (var promo in OrderViewModel.QualifiedPromotions)
                {
                    if (promo.PolicyModel != null && promo.PolicyModel.SupportedPaymentsModel != null)
                    {
                        if (promo.PolicyModel.SupportedPaymentsModel.Any())
                        {
                            foreach (var supportedPaymentType in promo.PolicyModel.SupportedPaymentsModel)
                            {
                                var checkPaymentSupported = false;
                                // Non-custom gateways match on PaymentTypeId, on a fixed pairing
                                // of Category with the payment type's Name, or on the gift_card
                                // gateway; custom gateways match only when both sides are "custom"
                                // and Category equals the type's Name, so a custom type named
                                // "Voucher A" needs a supported entry whose Category is "Voucher
                                // A".
                                if (paymentType.Gateway != "custom")
                                {
                                    if (supportedPaymentType.PaymentTypeId.HasValue && supportedPaymentType.PaymentTypeId.Value == paymentType.PaymentTypeId)
                                    {
                                        checkPaymentSupported = true;
                                    }
                                    else if (supportedPaymentType.Category == "gopay" && paymentType.Name == "GO-PAY")
                                    {
                                        checkPaymentSupported = true;
                                    }
                                    else if (supportedPaymentType.Category == "dana" && paymentType.Name == "Dana")
                                    {
                                        checkPaymentSupported = true;
                                    }
                                    else if (supportedPaymentType.Category == "ovo" && paymentType.Name == "OVO")
                                    {
                                        checkPaymentSupported = true;
                                    }
                                    else if (supportedPaymentType.Category == "shopeepay" && paymentType.Name == "cyleTec Pay QRIS")
                                    {
                                        checkPaymentSupported = true;
                                    }
                                    else if (supportedPaymentType.Category == "linkaja" && paymentType.Name == "LinkAja")
                                    {
                                        checkPaymentSupported = true;
                                    }
                                    else if (supportedPaymentType.Category == "yukk" && paymentType.Name == "Yukk")
                                    {
                                        checkPaymentSupported = true;
                                    }
                                    else if (supportedPaymentType.Category == "cash" && paymentType.Name == "Cash")
                                    {
                                        checkPaymentSupported = true;
                                    }
                                    else if (paymentType.Name == "Visa" && supportedPaymentType.Category == "Visa")
                                    {
                                        checkPaymentSupported = true;

                                    }
                                    else if (paymentType.Name == "MasterCard" && supportedPaymentType.Category == "MasterCard")
                                    {
                                        checkPaymentSupported = true;

                                    }
                                    else if (paymentType.Name == "AMEX" && supportedPaymentType.Category == "AMEX")
                                    {
                                        checkPaymentSupported = true;
                                    }
                                    else if (paymentType.Name == "Ultra Voucher" &&
                                        (supportedPaymentType.Category == "ultra_voucher" || supportedPaymentType.Category == "ultra_voucher_merchant"))
                                    {
                                        checkPaymentSupported = true;
                                    }
                                    else if (paymentType.Gateway == "gift_card" && supportedPaymentType.Category == "gift_card")
                                    {
                                        checkPaymentSupported = true;
                                    }
                                }
                                else if (paymentType.Gateway == "custom" && supportedPaymentType.Gateway == "custom" &&
                                    supportedPaymentType.Category == paymentType.Name)
                                {
                                    checkPaymentSupported = true;
                                }


                                // A null or empty PromoInvalidId list disables the exclusion, and
                                // the Contains guard keeps a promotion from being added twice when
                                // several of its supported entries match.
                                if (AppViewModel.PromoInvalidId != null && AppViewModel.PromoInvalidId.Any())
                                {
                                    if (!AppViewModel.PromoInvalidId.Contains(promo.PromotionId.ToString()))
                                    {
                                        if (checkPaymentSupported && !promotions.Contains(promo))
                                        {
                                            promotions.Add(promo);
                                        }
                                    }
                                }
                                else
                                {
                                    if (checkPaymentSupported && !promotions.Contains(promo))
                                    {
                                        promotions.Add(promo);
                                    }
                                }
                                    
                            }
                           

                        }
                    }
                }

                if (promotions.Count > 0)
                {
                    // All matched IDs are gathered first, so each simulated order sees the full
                    // set in AppliedPaymentPromos, while AppliedPaymentPromo names the single
                    // promotion being tested.
                    var appliedPaymentPromos = new List<Guid>();
                    foreach(var promotion in promotions)
                    {
                        appliedPaymentPromos.Add(promotion.PromotionId);
                    }
                    foreach(var promotion in promotions)
                    {
                        // A fresh OrderViewModel is created for each promotion, so each simulation
                        // starts from the live order and not from the previous promotion's result.
                        PromoOrderViewModel = new OrderViewModel();
                        PromoOrderViewModel.ApplyPaymentPromo = true;
                        PromoOrderViewModel.AppliedPaymentPromo = promotion.PromotionId;
                        PromoOrderViewModel.AppliedPaymentPromos = appliedPaymentPromos;
                        var copiedOrderDetails = new List<OrderDetail>();

                        // keep the original object
                        PromoOrderViewModel.Order = OrderViewModel.Order.CloneOrder();

                        foreach (var od in OrderViewModel.Items)
                        {
                            // then clone it
                            // this is used so that if the order viewmodel has been changed
                            // (such as excluded orderdetails), it doesn't affect the promotions
                            // qualification

                            var orderDetail = od.Clone<OrderDetail>();
                            // After cloning, Product and Modifier are assigned from the source
                            // detail, so the copy refers to the same Product and Modifier objects;
                            // only one level of child detail, OrderDetail1, is cloned.
                            orderDetail.Product = od.Product;
                            orderDetail.Modifier = od.Modifier;

                            if (od.OrderDetail1 != null)
                            {
                                var childOrderDetail = od.OrderDetail1.Clone<OrderDetail>();
                                orderDetail.OrderDetail1 = childOrderDetail;
                            }

                            copiedOrderDetails.Add(orderDetail);
                        }
                        PromoOrderViewModel.Items = copiedOrderDetails;

                        // The copy starts with an empty Properties list but takes the live order's
                        // discount, custom discounts, tax and customer, so its totals differ from
                        // the live order only by the payment promotion.
                        PromoOrderViewModel.Order.Properties = new List<OrderProperty>();
                        PromoOrderViewModel.Discount = OrderViewModel.Discount;

                        PromoOrderViewModel.CustomDiscountPercentage = OrderViewModel.CustomDiscountPercentage;
                        PromoOrderViewModel.CustomDiscountAmount = OrderViewModel.CustomDiscountAmount;

                        PromoOrderViewModel.AppliedTax = OrderViewModel.AppliedTax;
                        PromoOrderViewModel.Tax = OrderViewModel.Tax;

                        if (OrderViewModel.Order.Customer != null)
                        {
                            PromoOrderViewModel.Order.Customer = OrderViewModel.Order.Customer;
                        }

                        // The recalculation computes the promotion effects on the copy, and the
                        // receipt model built from its print data is what the confirmation dialog
                        // displays.
                        PromoOrderViewModel.UpdateCalculation(true);

                        var printData = AppViewModel.GeneratePrintData(null, null, PromoOrderViewModel);
                        PromoOrderViewModel.Order.OrderReceiptModel = PromoOrderViewModel.GenerateOrderReceiptModel(printData);

                        // A promotion's name is added when any copied line shows a promotion
                        // discount, reward, order promotion or buy-get reward, and break keeps
                        // each name to one entry; for example, promotions A and B that both
                        // produce benefits give "A,B".
                        foreach (var od in PromoOrderViewModel.Items)
                        {
                            if (od.PromotionDiscountAmount > 0 || od.PromotionRewardAmount > 0 || od.OrderPromotion > 0 || (od.BuyGetRewards != null && od.BuyGetRewards.Any()))
                            {
                                if (!String.IsNullOrEmpty(associatedPromo))
                                {
                                    associatedPromo += ",";
                                }

                                associatedPromo += promotion.Name;
                                break;
                            }
                        }
                    }
                    
                    // The joined names go on the last simulated order's receipt, which is the one
                    // PromoOrderViewModel still holds and the confirmation dialog shows.
                    PromoOrderViewModel.Order.OrderReceiptModel.AssociatedPromo = associatedPromo;
                    

                }
            }

            // When QualifiedPromotions is null or nothing matches, the empty string is returned
            // and PromoOrderViewModel keeps its earlier value.
            return associatedPromo;
        }

        // 4 - DEBIT
        public void AddDebitCardPayment(PaymentType paymentType)
        {
            // Debit follows the same promo check and confirmation flow as credit, and accepting or
            // declining still opens the debit input.
            var promoChecked = CheckPromoForPaymentType(paymentType);
            if (!String.IsNullOrEmpty(promoChecked))
            {
                var yes = Resources.GetString("Yes");
                var no = Resources.GetString("No");
                var actions = new[] { yes, no };

                DialogPresenter.Show<PromoPaymentConfirmationViewModel>(new NavigationParameter(PromoOrderViewModel.Order.OrderReceiptModel),
                    new DialogOptions(""),
                    dialogResult =>
                    {
                        if (dialogResult.Button == DialogButton.OK)
                        {
                            OrderViewModel.ApplyPaymentPromo = true;
                            OrderViewModel.UpdateCalculation();
                        }
                        this.AddDebitCardPaymentCore(paymentType);
                    });
            } else
            {
                this.AddDebitCardPaymentCore(paymentType);
            }
            
          
        }

        public void AddDebitCardPaymentCore(PaymentType paymentType)
        {
            // The debit input reuses CreditCardInputViewModel and differs from the credit path
            // only in the localized "ExternalDebit" title.
            DialogPresenter.Show<CreditCardInputViewModel>(new DialogOptions(Resources.GetString("ExternalDebit") + " - " + paymentType.Name), dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = (CreditCardInputViewModel)dialogResult.ViewModel;
                    var ccmodel = viewModel.Item as CreditCardFormModel;
                    if (ccmodel != null)
                    {
                        paymentType.AdditionalInfo = ccmodel.Number;
                        var list = Items as IList;
                        if (list != null)
                            list.Add(new PaymentMethod(this, paymentType, viewModel.Item.Amount, "cc_master", ccmodel.Number, ccmodel.AuthorizationCode));

                        AddLog(paymentType.Name + " " + viewModel.Item.Amount.ToString());
                        AutoCompleteOrder(viewModel.Item.Amount);
                    }
                }
                else
                {

                    // Cancelling the debit input removes a promotion accepted in the confirmation
                    // step and recalculates, so the order total no longer carries that discount.
                    if (OrderViewModel.ApplyPaymentPromo)
                    {
                        OrderViewModel.ApplyPaymentPromo = false;
                        OrderViewModel.UpdateCalculation();
                    }
                }
            });
        }
        #endregion
    }
}
