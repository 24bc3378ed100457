/*
 * Runs the final checkout steps of a point-of-sale payment screen. It adds Tada voucher payments
 * to the payment list, attaches Tada phone and bill data to the order, suggests rounded cash
 * amounts, offers S1 loyalty scanning, and then finalizes the order. CompleteOrder is the main
 * path: it assigns a queue number, checks the receipt totals, builds print data from the payments
 * in Items, consults CheckS1Loyalty, saves the order, and navigates to a status screen.
 * InputPhoneTada and a successful S1 scan both end by re-entering completion. The methods share
 * Items, OrderViewModel.Order and the CompleteOrderClicked flag, which blocks a second completion
 * while one is running.
 */
using System;

namespace cyleTec.ViewModels
{
    using System.Collections.Generic;
    using System.Linq;

    using cyleTec.Core;
    using cyleTec.DomainModels.Commerce;
    using cyleTec.Infrastructure;
    using cyleTec.Models;
    using cyleTec.Services;
    using cyleTec.Utilities;
    
    using Intersoft.AppFramework;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.ViewModels;
    using System.Threading.Tasks;

    public partial class TransactionViewModel : ListViewModelBase<PaymentMethod>
    {
        /// <summary>
        /// Adds a Tada voucher as a payment, and only when both the Tada and Tada-redeem ecosystem
        /// switches are on. The user enters a voucher code, and the code must be non-empty and
        /// parse as an int. A second dialog then charges the voucher. Only a successful charge with
        /// Tada data turns into a PaymentMethod in Items.
        /// </summary>
        public async void AddTadaPayment(PaymentType paymentType)
        {
            AppEcosystemListing appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();
            if (appEcosystemListing.TadaEnable && appEcosystemListing.TadaRedeemEnable)
            {
                var result = await DialogPresenter.ShowAsync<TadaInputViewModel>(new DialogOptions("Tada"));

                if (result != null && result.Button == DialogButton.OK)
                {
                    var tadaEvm = (TadaInputViewModel)result.ViewModel;
                    int voucherCode = 0;
                    // The parse runs before the empty check, so an empty or non-numeric code
                    // leaves voucherCode at 0. The branches below then only show a message, and no
                    // charge dialog opens.
                    bool parse = int.TryParse(tadaEvm.VoucherCode, out voucherCode);
                    if (string.IsNullOrEmpty(tadaEvm.VoucherCode))
                    {
                        if (tadaEvm.MessagePresenter != null)
                        {
                            tadaEvm.MessagePresenter.Show("Please input voucher code");
                        }
                    }
                    else if (!parse)
                    {
                        if (tadaEvm.MessagePresenter != null)
                        {
                            tadaEvm.MessagePresenter.Show("Please input numeric only");
                        }
                    }
                    else
                    {
                        TadaParameter parameter = new TadaParameter();
                        if (parse)
                        {
                            parameter.VoucherCode = voucherCode;
                        }

                        // OutletId comes from the app settings string. Guid.Parse throws if that
                        // string is not a valid GUID.
                        parameter.OutletId = Guid.Parse(CommerceAppSettings.OutletId);
                        // The charge dialog hides its buttons, so the result is read from the
                        // PosTadaViewModel state instead of the button that was pressed.
                        var resultDialog = await DialogPresenter.ShowAsync<PosTadaViewModel>(new NavigationParameter(parameter), new DialogOptions(string.Empty, DialogButton.Cancel)
                        {
                            HideButtons = true
                        });

                        if (resultDialog != null)
                        {
                            var posTada = (PosTadaViewModel)resultDialog.ViewModel;
                            if (posTada != null && posTada.Success && posTada.ChargeResult != null && posTada.ChargeResult.Tada != null)
                            {
                                decimal amountData = posTada.ChargeResult.Tada.Amount;
                                var amount = decimal.Zero;

                                // The payment amount depends on the gift type. "percentage" treats
                                // Amount as a percent of the order total: 10 on a 200,000 total
                                // gives 20,000. "amount" uses the value as is. Any other type
                                // leaves amount at zero, and the payment is still added with zero.
                                if (posTada.ChargeResult.Tada.EGiftType == "percentage")
                                {
                                    amount = (amountData * OrderViewModel.TotalPrice) / 100;
                                }
                                else if (posTada.ChargeResult.Tada.EGiftType == "amount")
                                {
                                    amount = amountData;
                                }

                                var newPayment = new PaymentMethod(this, paymentType, amount, "tada.png", null, null);
                                // The charge result is kept on the payment. InputPhoneTada relies
                                // on it to tell which Tada payments have already been paid.
                                newPayment.TadaDataModel = posTada.ChargeResult;
                                this.Items.Add(newPayment);
                                AddLog(paymentType.Name + " " + tadaEvm.Item.Amount.ToString());
                                // Raised explicitly so views bound to Items refresh after the new
                                // payment is added.
                                OnPropertyChanged("Items");                                
                            }
                        }
                    }
                }
            }
            else
            {
                ToastPresenter.Show("Tada Redeem Voucher Setting disabled");
            }
        }

        /// <summary>
        /// Asks for the customer's phone for Tada and, on "submit", stores a Tada record on the
        /// order's meta fields. The record holds the phone, bill number, outlet, the amount still
        /// due and the item lines. When the dialog status is "pass" or "submit", the order is then
        /// completed. When it is "cancel", nothing else happens.
        /// </summary>
        public async void InputPhoneTada()
        {
            string customerName = string.Empty;
            string customerPhone = string.Empty;
            TadaModel tadaModel = new TadaModel();
            
            // With a customer on the order, the dialog opens pre-filled with the customer's phone
            // and name and with IsReplaceNo set.
            if (OrderViewModel.Order.Customer != null)
            {
                tadaModel.PhoneNo = OrderViewModel.Order.Customer.Phone;
                tadaModel.IsReplaceNo = true;
                tadaModel.CustomerName = OrderViewModel.Order.Customer.FullName;
                customerName = OrderViewModel.Order.Customer.FullName;
                customerPhone = OrderViewModel.Order.Customer.Phone;
            }

            var status = string.Empty;
            var result = await DialogPresenter.ShowAsync<PosTadaInputPhoneDialogViewModel>(new NavigationParameter(tadaModel), new DialogOptions { HideButtons = true });
            if (result != null)
            {
                var tadaPosInputPhone = result.ViewModel as PosTadaInputPhoneDialogViewModel;
                if (tadaPosInputPhone != null)
                {
                    status = tadaPosInputPhone.CurrentStatus;

                    if (tadaPosInputPhone.CurrentStatus == "cancel")
                    {
                        return;
                    }
                    
                    if (tadaPosInputPhone.CurrentStatus == "submit")
                    {
                        decimal total = 0;
                        decimal paymentAlreadyPaid = 0;

                        // Sums only Tada payments that carry charge data, so the amount sent to
                        // Tada excludes what Tada vouchers already cover. With a total of 100,000
                        // and a 30,000 Tada payment, nettotal is 70,000.
                        if (Items.Count() > 0)
                        {
                            foreach (PaymentMethod paymentMethod in this.Items)
                            {
                                if (paymentMethod.PaymentType.Gateway == "tada" && paymentMethod.TadaDataModel != null)
                                {
                                    paymentAlreadyPaid += paymentMethod.PaymentAmount;
                                }
                            }
                        }

                        decimal nettotal = 0;
                        
                        nettotal = (OrderViewModel.TotalPrice) - (paymentAlreadyPaid);

                        TadaModel tadaModelData = new TadaModel
                                                      {
                                                          PhoneNo = tadaPosInputPhone.PhoneNo, 
                                                          BillNo = OrderViewModel.Order.OrderId.ToString(),
                                                          OutletId = Guid.Parse(CommerceAppSettings.OutletId),
                                                          Amount = nettotal,
                                                          IsReplaceNo = tadaPosInputPhone.Replaced,
                                                          CustomerName = customerName,
                                                          status = tadaPosInputPhone.CurrentStatus
                                                      };

                        List<ItemDetailTada> itemTada = new List<ItemDetailTada>();

                        // Each order detail becomes one Tada item line, named as product name plus
                        // " - " plus variant and priced after tax. The else branch instead builds
                        // a single "Accept Payment" line carrying the order total.
                        if (OrderViewModel.Order != null)
                        {
                            foreach (var orderDetail in OrderViewModel.Order.OrderDetails)
                            {
                                ItemDetailTada item = new ItemDetailTada();
                                
                                item.SKU = orderDetail.SKU;
                                item.Name = orderDetail.ProductGenericName + " - " + orderDetail.Variant;
                                item.Quantity = orderDetail.Quantity;
                                item.Price = orderDetail.PriceAfterTax;

                                itemTada.Add(item);
                            }
                        }
                        else
                        {                            
                            ItemDetailTada item = new ItemDetailTada();

                            item.SKU = "AcceptPayment";
                            item.Name = "Accept Payment";
                            item.Quantity = 1;
                            item.Price = OrderViewModel.Order.TotalAmount;

                            itemTada.Add(item);
                        }

                        tadaModelData.Details = itemTada;

                        OrderViewModel.Order.MetaFieldsModel.Tada = tadaModelData;
                        // Writes the updated meta fields back into the order's "MetaFields" field
                        // so the Tada data is saved with the order.
                        OrderViewModel.Order.MetaFieldsModel.Update(OrderViewModel.Order, "MetaFields");
                    }
                }                
            }

            // A status of "pass" completes the order without changing the Tada data. "submit"
            // completes it after the data above has been stored. The 500 ms wait runs before
            // CompleteOrder starts.
            if (status == "pass" || status == "submit")
            {
                Task.Delay(500).Wait();
                CompleteOrder();
            }
        }

        /// <summary>
        /// Fills up to four suggested cash amounts from the store's SuggestedNominal list, in
        /// reverse order: nominal[0] feeds RecommendedCash4, and nominal[3] feeds RecommendedCash1.
        /// Each suggestion rounds the total up to the next multiple of its nominal. An exact
        /// multiple still moves up one step, so a 20,000 total with a 1,000 nominal gives 21,000. A
        /// nominal that is missing or not positive leaves its property unchanged.
        /// </summary>
        public void CalculateRecommendedCash()
        {
            decimal cashRoundingToNearest1 = 0;
            decimal cashRoundingToNearest2 = 0;
            decimal cashRoundingToNearest3 = 0;
            decimal cashRoundingToNearest4 = 0;

            if (CommerceAppSettings.StoreSettings != null && CommerceAppSettings.StoreSettings.PaymentSettingsModel != null && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting != null)
            {
                var suggestedNominal = CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.SuggestedNominal;

                if (suggestedNominal != null)
                {
                    if (suggestedNominal.Count > 3)
                    {
                        cashRoundingToNearest4 = suggestedNominal[3];
                    }

                    if (suggestedNominal.Count > 2)
                    {
                        cashRoundingToNearest3 = suggestedNominal[2];
                    }

                    if (suggestedNominal.Count > 1)
                    {
                        cashRoundingToNearest2 = suggestedNominal[1];
                    }

                    if (suggestedNominal.Count > 0)
                    {
                        cashRoundingToNearest1 = suggestedNominal[0];
                    }
                }
            }

            if (cashRoundingToNearest1 > 0)
            {
                // Example: a total of 23,500 with nominals 1,000, 5,000, 10,000 and 50,000 gives
                // 24,000, 25,000, 30,000 and 50,000 in RecommendedCash4 down to RecommendedCash1.
                RecommendedCash4 = OrderViewModel.TotalPrice + (cashRoundingToNearest1 - (OrderViewModel.TotalPrice % cashRoundingToNearest1));
            }

            if (cashRoundingToNearest2 > 0)
            {
                RecommendedCash3 = OrderViewModel.TotalPrice + (cashRoundingToNearest2 - (OrderViewModel.TotalPrice % cashRoundingToNearest2));

                // Duplicates are pushed up one more step. A total of 24,500 with nominals 1,000
                // and 5,000 gives 25,000 for both, so RecommendedCash3 becomes 30,000.
                if (RecommendedCash3 == RecommendedCash4)
                {
                    RecommendedCash3 += (cashRoundingToNearest2);
                }
            }

            if (cashRoundingToNearest3 > 0)
            {
                RecommendedCash2 = OrderViewModel.TotalPrice + (cashRoundingToNearest3 - (OrderViewModel.TotalPrice % cashRoundingToNearest3));

                // The extra step is applied once and is not checked again afterwards.
                if (RecommendedCash2 == RecommendedCash3 || RecommendedCash2 == RecommendedCash4)
                {
                    RecommendedCash2 += (cashRoundingToNearest3);
                }
            }

            if (cashRoundingToNearest4 > 0)
            {
                RecommendedCash1 = OrderViewModel.TotalPrice + (cashRoundingToNearest4 - (OrderViewModel.TotalPrice % cashRoundingToNearest4));

                if (RecommendedCash1 == RecommendedCash2 || RecommendedCash1 == RecommendedCash3 || RecommendedCash1 == RecommendedCash4)
                {
                    RecommendedCash1 += (cashRoundingToNearest4);
                }
            }
        }

        /// <summary>
        /// Switches between the initial payment view and the multi-payment view. Only the value 1
        /// shows the multi-payment view, and every other value shows the initial one.
        /// </summary>
        public void ChangeState(int state)
        {
            if (state == 1)
            {
                this.InitialPaymentVisible = false;
                this.MultiPaymentVisible = true;
            }
            else
            {
                this.InitialPaymentVisible = true;
                this.MultiPaymentVisible = false;
            }
        }

        /// <summary>
        /// Scans an S1 barcode and opens the S1 dialog modally with the scanned id. Phones navigate
        /// through this view model's own navigation service, and other devices use the host's. An
        /// empty result or "canceled" stops here.
        /// </summary>
        public async Task OpenS1Dialog()
        {
            var scannerService = ServiceProvider.GetService<IBarcodeScannerService>();
            scannerService.SetOwner(this);
            var result = await scannerService.Scan();

            if (!string.IsNullOrEmpty(result) && result != "canceled")
            {
                S1Model s1Model = new S1Model { Id = result };

                NavigationResult navResult = null;
                if (ViewModelExtensions.IsPhone(this))
                {
                    navResult = await NavigationService.NavigateAsync<S1DialogViewModel>(new NavigationParameter { NavigationMode = NavigationMode.Modal, Data = s1Model });
                }
                else
                {
                    navResult = await AppViewModel.HostViewModel.NavigationService.NavigateAsync<S1DialogViewModel>(new NavigationParameter { NavigationMode = NavigationMode.Modal, Data = s1Model });
                }

                if (navResult != null)
                {
                    if (navResult.Action == NavigationResultAction.Success)
                    {
                        if (navResult.Sender is S1DialogViewModel && (navResult.Sender as S1DialogViewModel).Success)
                        {
                            // A successful S1 dialog restarts completion through
                            // ExecuteCompleteOrder, run on the UI thread after 300 ms.
                            ServiceProvider.GetService<IViewService>().RunOnUIThread(() => { this.ExecuteCompleteOrder(null); }, 300);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the caller should stop completing the order now, and CompleteOrder
        /// then resets its click flag and returns. The S1 prompt appears only when S1 loyalty is
        /// enabled, the order total meets any minimum, and the order has no S1 data yet. In every
        /// other case the result is false.
        /// </summary>
        public async Task<bool> CheckS1Loyalty()
        {
            var taskCompletionSource = new TaskCompletionSource<bool>();
            AppEcosystemListing appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();
            if (appEcosystemListing.S1LoyaltyEnable)
            {
                // With no minimum set, every order qualifies. With a minimum of 50,000, an order
                // total of 50,000 qualifies and 49,999 does not.
                if (!appEcosystemListing.S1MinimumAmount.HasValue || appEcosystemListing.S1MinimumAmount.Value <= this.OrderViewModel.Order.TotalAmount)
                {
                    if (this.OrderViewModel.Order.MetaFieldsModel.S1Data != null)
                    {
                        taskCompletionSource.TrySetResult(false);
                    }
                    else
                    {
                        var resultDialog = await DialogPresenter.ShowAsync<S1ConfirmationDialogViewModel>(new DialogOptions(string.Empty) { HideButtons = true });
                        S1ConfirmationDialogViewModel result = resultDialog.ViewModel as S1ConfirmationDialogViewModel;
                        if (result.Action == "Yes")
                        {
                            // "Yes" starts the scan without awaiting it and returns true at once.
                            // Completion then continues only through OpenS1Dialog's success path.
                            OpenS1Dialog();
                            taskCompletionSource.TrySetResult(true);
                        }
                        else
                        {
                            if (result.Action == "No")
                            {
                                // "No" lets completion continue. Its result is delivered on the UI
                                // thread after 300 ms, so the awaiting caller resumes only then.
                                ServiceProvider.GetService<IViewService>().RunOnUIThread(
                                    () => taskCompletionSource.TrySetResult(false),
                                    300
                                );
                            }
                            else
                            {
                                // Any other action, such as closing the dialog, also returns true,
                                // and this order's completion stops.
                                ServiceProvider.GetService<IViewService>().RunOnUIThread(
                                    () => taskCompletionSource.TrySetResult(true),
                                    300
                                );
                            }
                        }
                    }
                }
                else
                {
                    taskCompletionSource.TrySetResult(false);
                }
            }
            else
            {
                taskCompletionSource.TrySetResult(false);
            }

            return await taskCompletionSource.Task;
        }

        /// <summary>
        /// Set while a completion is running so that repeated taps do not start a second one. Every
        /// early return below clears it. Among the three navigation branches at the end, only the
        /// accept-payment branch clears it.
        /// </summary>
        private bool CompleteOrderClicked { get; set; }
        
        /// <summary>
        /// Finalizes the order in a fixed order of steps: customer check, queue number, receipt
        /// sanity check, print data, serial numbers, S1 loyalty, order reference, save, then
        /// navigation. markAsPartial is passed to SaveData and, when the receipt shows payment
        /// status, selects partial or pending status instead of paid.
        /// </summary>
        public async void CompleteOrder(bool markAsPartial = false)
        {
            if (this.CompleteOrderClicked == false)
            {
                this.CompleteOrderClicked = true;

                // When the store requires a customer, completion is refused until the order has a
                // CustomerId.
                if (CommerceAppSettings.GeneralSettings.NeedCustomerInOrder && OrderViewModel.Order != null)
                {
                    if (OrderViewModel.Order.CustomerId == null)
                    {
                        MessagePresenter.Show("Customer is required for this order. Please specify a customer.");
                        this.CompleteOrderClicked = false;
                        return;
                    }
                }

                if (CommerceAppSettings.GeneralSettings.EnableQueueNumber)
                {                    
                    // A queue number is assigned when no queue order types are configured and the
                    // order is "take_away", when the configured types contain the order's status,
                    // or in express mode.
                    if ((this.CommerceAppSettings.GeneralSettings.QueueOrderType == null && OrderViewModel.Order.MetaFieldsModel.Status == "take_away") ||                        
                        (this.CommerceAppSettings.GeneralSettings.QueueOrderType != null && this.CommerceAppSettings.GeneralSettings.QueueOrderType.Contains(OrderViewModel.Order.MetaFieldsModel.Status)) ||
                                                                                                                ViewModelExtensions.IsExpress(this))
                    {                        
                        // The queue settings record is loaded, advanced by GetPosOrderQueueNumber
                        // and saved back, so the next order continues from the updated counter.
                        var record = await this.GetService<IUserSettingsService>().Load<PosQueueSetting>();
                        OrderViewModel.GetPosOrderQueueNumber(OrderViewModel.Order, record);
                        await this.GetService<IUserSettingsService>().Save(record);
                    }
                }

                AppEcosystemListing appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();
                PaymentMethod accountBalancePaymentMethod = null;

                if (this.SourceItems != null)
                {
                    // The account-balance payment is looked up in SourceItems and passed
                    // separately to GeneratePrintData. FirstOrDefault takes the first match and
                    // leaves null when there is none.
                    accountBalancePaymentMethod = this.SourceItems.FirstOrDefault(o => o.PaymentType != null && o.PaymentType.Gateway == "account_balance");
                }

                try
                {
                    // Counts quantities of items that are not cancelled. When the receipt's
                    // TotalItems differs from this count, the receipt model is rebuilt. Any
                    // exception in this check is swallowed so that completion goes on.
                    int totalItemQuantity = 0;
                    foreach (var item in OrderViewModel.Items)
                    {
                        if (item.FulfillmentStatus != "cancel" && item.FulfillmentStatus != "cancelled")
                        {
                            totalItemQuantity += item.Quantity;
                        }
                    }

                    if (OrderViewModel.Order != null && OrderViewModel.Order.OrderReceiptModel != null && OrderViewModel.Order.OrderReceiptModel.TotalItems != totalItemQuantity)
                    {
                        Logger.Error("Regenerate order receipt model for " + OrderViewModel.Order.OrderReference);
                        OrderViewModel.Order.OrderReceiptModel = OrderViewModel.GenerateOrderReceiptModel(null);                        
                    }
                }
                catch
                {
                }

                var orderData = this.AppViewModel.GeneratePrintData(this.Items.ToList(), accountBalancePaymentMethod, null);
                // Writes the meta fields back into the order's "MetaFields" field before any save
                // uses orderData.
                orderData.Order.MetaFieldsModel.Update(orderData.Order, "MetaFields");

                if (orderData.Order != null && orderData.Order.Customer != null)
                {
                    orderData.Customer = orderData.Order.Customer;
                }

                // With automatic fulfilment, a true result from CheckSerialNumber stops
                // completion. Otherwise serial numbers are cleared from every item so they are not
                // saved.
                if (orderData.FulfillOrderAutomatically)
                {
                    if (this.OrderViewModel.CheckSerialNumber(orderData))
                    {
                        this.CompleteOrderClicked = false;
                        return;
                    }
                }
                else
                {
                    foreach (var kk in orderData.Items)
                    {
                        kk.OrderDetailPropertiesModel.SerialNumbers = null;
                    }
                }

                if (await CheckS1Loyalty())
                {
                    this.CompleteOrderClicked = false;
                    return;
                }

                // An order reference is generated only when the order has none yet.
                if (string.IsNullOrEmpty(orderData.Order.OrderReference))
                {
                    await OrderViewModel.GenerateOrderReference(orderData);
                }

                // Copies each item's non-empty serial numbers into its receipt model so the
                // printed receipt can show them.
                foreach (var orderDetail in orderData.Items)
                {
                    if (orderDetail.OrderDetailPropertiesModel.SerialNumbers != null && orderDetail.OrderDetailPropertiesModel.SerialNumbers.Any())
                    {
                        orderDetail.ReceiptModel.SerialNumbers = orderDetail.OrderDetailPropertiesModel.SerialNumbers.ToList();
                    }
                }

                // In this branch the save is awaited behind an activity indicator before
                // navigating. In the make-payment flow a failed save shows an error and stops
                // completion. The message uses the last online exception text when one is
                // available.
                if (CommerceAppSettings.GeneralSettings.WaitSaveOrderBeforePrintReceipt || this.OrderViewModel.FromMakePayment)
                {                    
                    AppViewModel.AddActivityLog("Complete Order", "Checkout", "Order", orderData.Order.OrderId);

                    if (ActivityPresenter != null)
                    {
                        ActivityPresenter.Show(string.Empty);
                    }

                    bool saveSucccess = await this.AppViewModel.SaveData(orderData, markAsPartial);

                    if (ActivityPresenter != null)
                    {
                        ActivityPresenter.Hide();
                    }
                    
                    if (this.OrderViewModel.FromMakePayment && saveSucccess == false)
                    {
                        string messageError = "Unable to make payment due to poor connectivity. Please make sure you are connected to Internet.";

                        if (!string.IsNullOrEmpty(AppViewModel.LastOnlineDtoException))
                        {
                            messageError = "Unable to make payment due to an error: " + AppViewModel.LastOnlineDtoException;
                        }

                        if (MessagePresenter != null)
                        {
                            MessagePresenter.Show(messageError);
                        }

                        this.CompleteOrderClicked = false;
                        return;
                    }
                }
                else
                {
                    // With payment status shown on the receipt, a partial completion is marked
                    // "partially_paid" if anything was paid and "pending" otherwise. A full
                    // completion is marked "paid".
                    if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.ShowPaymentStatusInReceipt)
                    {
                        if (markAsPartial)
                        {
                            if (orderData.TotalPayed > decimal.Zero)
                            {
                                orderData.Order.TempPaymentStatus = "partially_paid";
                            }
                            else
                            {
                                orderData.Order.TempPaymentStatus = "pending";                                
                            }
                        }
                        else
                        {
                            orderData.Order.TempPaymentStatus = "paid";
                        }
                    }

                    // In this branch the save runs on a background thread without waiting, so
                    // navigation below proceeds at once. With LogCat enabled, start and end
                    // entries share one GUID and the end entry records the elapsed seconds.
                    GetService<IViewService>().RunOnBackgroundThread(() =>
                        {                            
                            DateTime start = DateTime.Now;
                            Guid newGuid = Guid.NewGuid();
                            if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLogCat)
                            {
                                this.AppViewModel.LogCatService.Log("CompleteOrder" + newGuid.ToString());
                            }

                            AppViewModel.AddActivityLog("Complete Order", "Checkout", "Order", orderData.Order.OrderId);
                            AppViewModel.SaveData(orderData, markAsPartial);
                            
                            DateTime end = DateTime.Now;
                            if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLogCat)
                            {
                                this.AppViewModel.LogCatService.Log("CompleteOrder end " + newGuid.ToString() + " takes " + (end - start).TotalSeconds + " seconds");
                            }
                        }, 0);
                }

                // Auto-start-new-order shows a toast and hands the order data straight to a new
                // TransactionStatusViewModel instead of navigating. Otherwise the app navigates to
                // the accept-payment status screen or the regular status screen, opening a new
                // page on phones and navigating within the current frame elsewhere.
                if (CommerceAppSettings.GeneralSettings.AutomaticallyStartNewOrderOnCheckoutCompletion)
                {
                    if (this.ToastPresenter != null && !string.IsNullOrEmpty(orderData.Order.OrderReference))
                    {
                        this.ToastPresenter.Show("Order " + orderData.Order.OrderReference + " has been completed");
                    }

                    new TransactionStatusViewModel { FromAutomaticallyStartNewOrder = true }.Navigated(new NavigatedParameter(orderData, this));
                }
                else if (FromAcceptPayment)
                {
                    this.CompleteOrderClicked = false;
                    if (ViewModelExtensions.IsPhone(this))
                    {
                        NavigationService.Navigate<AcceptPaymentTransactionStatusViewModel>(new NavigationParameter { NavigationTargetKind = NavigationTargetKind.New, Data = orderData });
                    }
                    else
                    {
                        NavigationService.Navigate<AcceptPaymentTransactionStatusViewModel>(new NavigationParameter { NavigationTargetKind = NavigationTargetKind.Within, Data = orderData });
                    }
                }
                else
                {
                    if (ViewModelExtensions.IsPhone(this))
                    {
                        NavigationService.Navigate<TransactionStatusViewModel>(new NavigationParameter { NavigationTargetKind = NavigationTargetKind.New, Data = orderData });
                    }
                    else
                    {
                        NavigationService.Navigate<TransactionStatusViewModel>(new NavigationParameter { NavigationTargetKind = NavigationTargetKind.Within, Data = orderData });
                    }
                }
            }
        }

        /// <summary>
        /// Checks only TotalAmount against CalculationDatas. When the two differ, it copies all
        /// five totals from the calculation data onto the order and logs an error. When they match,
        /// nothing is copied.
        /// </summary>
        public void RecheckCalculationData()
        {
            if (OrderViewModel.Order.TotalAmount != OrderViewModel.CalculationDatas.TotalAmount)
            {
                OrderViewModel.Order.TotalOrderAmount = OrderViewModel.CalculationDatas.TotalOrderAmount;
                OrderViewModel.Order.SubTotal = OrderViewModel.CalculationDatas.Subtotal;
                OrderViewModel.Order.TotalDiscountAmount = OrderViewModel.CalculationDatas.TotalDiscountAmount;
                OrderViewModel.Order.TotalAmount = OrderViewModel.CalculationDatas.TotalAmount;
                OrderViewModel.Order.TotalTaxAmount = OrderViewModel.CalculationDatas.TotalTaxAmount;

                Logger.Error("Mismatch order calculation");
            }
        }

        /// <summary>
        /// Runs the last checks on the order details before saving. It logs when there are no
        /// details, and re-inserts any detail whose EntityContainer is null. It forces any detail
        /// whose state is not Unchanged back to Unchanged. Each of these cases is also written to
        /// an error file through GenerateSqlSaveErrorData.
        /// </summary>
        public void LastCheckBeforeSave(OrderData orderData)
        {
            var items = orderData.GetItems(this);

            if (items == null || items.Count == 0)
            {
                Logger.Error("ORDER DETAIL IS EMPTY ON SAVE");
            }

            foreach (var detail in items)
            {
                if (detail.EntityContainer == null)
                {
                    string message = "ENTITY CONTAINER IS NULL";
                    this.Logger.Error(message);
                    this.GenerateSqlSaveErrorData(detail, message);

                    // try fix
                    this.OrderDetailRepository.Insert(detail);
                }

                if (detail.EntityAspect.EntityState != EntityState.Unchanged)
                {
                    string message = "ENTITY ASPECT IS " + detail.EntityAspect.EntityState;
                    this.Logger.Error(message);
                    this.GenerateSqlSaveErrorData(detail, message);

                    // try fix
                    detail.EntityAspect.EntityState = EntityState.Unchanged;
                }
            }
        }

        /// <summary>
        /// Appends the entity and message to the exception reporter's temp file. It is async void,
        /// so callers do not wait for it. Any failure is caught and logged, so it never throws to
        /// the caller.
        /// </summary>
        private async void GenerateSqlSaveErrorData(EntityBase entityWithError, string message)
        {
            try
            {
                string sqlName = ExceptionReporter.GenerateFileForSqlData();

                await ExceptionReporter.AddTextToFile(ExceptionReporter.GetTempFile(), "Entity with error: \r\n" + entityWithError + "\r\n" + message);
            }
            catch (Exception e)
            {
                this.Logger.Error(e.ToString());
            }
        }

        /// <summary>
        /// Returns true when any payment in Items uses the "gift_card" gateway. It returns false
        /// when Items is null or empty.
        /// </summary>
        public bool HasGiftCardPayment()
        {
            if (this.Items != null)
            {
                var item = this.Items.FirstOrDefault(o => o.PaymentType != null && o.PaymentType.Gateway == "gift_card");
                if (item != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Creates the gift card payment and checks it for a payment-type promo. A non-empty result
        /// shows a promo confirmation first, and OK applies the payment promo and recalculates. The
        /// gift card flow then opens whichever button is chosen.
        /// </summary>
        public void ShowGiftCardPayment()
        {
            var gift = CreateGiftCardPayment();
            var result = this.CheckPromoForPaymentType(gift);

            if(!string.IsNullOrEmpty(result))
            {
                var yesMessage = this.Resources.GetString("Yes");
                var noMessage = this.Resources.GetString("No");

                var promoValues = new string[] { yesMessage, noMessage };
                this.DialogPresenter.Show<PromoPaymentConfirmationViewModel>(new NavigationParameter(this.PromoOrderViewModel.Order.OrderReceiptModel), new DialogOptions(string.Empty), dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        this.OrderViewModel.ApplyPaymentPromo = true;
                        this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
                    }

                    this.ShowGiftCardPaymentCore(gift);
                });
            }
            else
            {
                this.ShowGiftCardPaymentCore(gift);
            }
        }
    }
}
