/*
 * Runs the payment list of the checkout screen, turning quick cash, on-account, store-credit and
 * edited payments into entries in Items and keeping OrderViewModel's TotalPayed, Change, Remaining
 * and Order.PaymentMethods in step with that list. Navigated must run first: it picks CheckOut
 * mode when opened directly, or Partial mode when opened from another TransactionViewModel, and
 * loads the order's existing payments. In Partial mode the add commands forward to Sender and
 * raise "Close" instead of adding here. Every add or remove passes through OnCollectionChanged,
 * which recalculates and can complete the order once it is fully paid. Dispose undoes the discount
 * restriction and owner change that Navigated made.
 */
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.ViewModels;
using cyleTec.AppEcosystem.Models;
using cyleTec.Core;
using cyleTec.Core.Tada.Models;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Services;
using cyleTec.ViewModels.Tada;
using Microsoft.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public partial class TransactionViewModel : ListViewModelBase<PaymentMethod>
    {
        /// <summary>
        /// In CheckOut mode with a customer, this may require elevation, asks for an amount,
        /// enforces the credit limit and may collect a signature before one payment is added. Any
        /// other mode than CheckOut or Partial does nothing.
        /// </summary>
        public async void ExecuteOnAcccount(object parameter)
        {
            if (ViewMode == ViewMode.CheckOut)
            {
                //kalo customer kosong, kan bisa ke tambah dari customer selection, makanya ini js tdk hilang
                if (OrderViewModel.Order.Customer != null)
                {
                    //ask elevate first
                    if (AppViewModel.CommerceAppSettings.GeneralSettings.ElevateForOnAccount)
                    {
                        // The amount dialog opens only after elevation resolves; a refused
                        // elevation shows a toast, when a presenter exists, and adds nothing.
                        var elevated = await AppViewModel.OpenElevation("On Account Payment", false);

                        if (!elevated)
                        {
                            if (ToastPresenter != null)
                            {
                                ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                            }

                            return;
                        }
                    }

                    DialogPresenter.Show<OnAccountInputViewModel>(
                        new DialogOptions(Resources.GetString("InputAmount")),
                        (dialogResult) =>
                        {
                            if (dialogResult.Button == DialogButton.OK)
                            {
                                // The payment type is created before the limit check, and it is
                                // dropped when the check rejects the amount.
                                var paymentType = CreateOnAccountPayment();

                                var viewModel = (OnAccountInputViewModel)dialogResult.ViewModel;
                                // With a null AccountBalance the credit-limit check is skipped
                                // entirely and any amount is accepted.
                                if (this.OrderViewModel.Order.Customer.AccountBalance != null)
                                {
                                    // The absolute balance plus the new amount must not exceed
                                    // CreditLimit. Example: a balance of -400 and an amount of 700
                                    // give 1100, above a limit of 1000, so it is rejected, while
                                    // 600 gives exactly 1000 and passes.
                                    if (Math.Abs((decimal)OrderViewModel.Order.Customer.AccountBalance) + viewModel.Item.Amount > OrderViewModel.Order.Customer.CreditLimit)
                                    {
                                        // The message goes through RunOnUIThread, and the return
                                        // that follows leaves the callback before any payment is
                                        // added.
                                        GetService<IViewService>().RunOnUIThread(() => 
                                        {
                                            MessagePresenter.Show(Resources.GetString("CustomerCreditOutLimit"));
                                        }, 300);

                                        return;
                                    }
                                }

                                // Once a signature is required, the payment is added only after
                                // one is captured: on the signature pad here when there is no
                                // customer display, otherwise on the customer display.
                                if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.OnAccountRequireSignature)
                                {
                                    if (AppViewModel.CustomerDisplayDevice == null)
                                    {
                                        DialogPresenter.Show<OnAccountSignaturePadViewModel>(
                                            new DialogOptions("Signature"),
                                            (dialogOption) =>
                                            {
                                                if (dialogOption.Button == DialogButton.OK)
                                                {
                                                    var vm = (OnAccountSignaturePadViewModel)dialogOption.ViewModel;

                                                    // The signature is stored on the order before the
                                                    // payment is added, and cancelling the pad stores
                                                    // nothing and adds nothing.
                                                    SetCustomerSignature(vm.Item.Signature);

                                                    // Adding to Items runs OnCollectionChanged, so
                                                    // totals, Order.PaymentMethods and the possible
                                                    // auto-completion all follow from this single call.
                                                    Items.Add(new PaymentMethod(
                                                        this,
                                                        paymentType,
                                                        viewModel.Item.Amount,
                                                        "cash",
                                                        null, null));

                                                    AddLog("On Account " + viewModel.Item.Amount);
                                                }
                                            });
                                    }
                                    else
                                    {
                                        // Clearing the shared signature first means only a
                                        // signature set after this point can satisfy the check in
                                        // the dialog callback.
                                        AppViewModel.OnAccountSignature = null;

                                        if (AppViewModel.CustomerDisplayDevice != null)
                                            AppViewModel.ShowSignatureFormInCustomerDisplay(true, false);

                                        DialogPresenter.Show<OnAccountSignatureViewModel>(
                                        new DialogOptions(""),
                                        (dialogOption) =>
                                        {
                                            // OK alone is not enough; without a captured signature
                                            // the payment is not added.
                                            if (dialogOption.Button == DialogButton.OK && AppViewModel.OnAccountSignature != null)
                                            {
                                                SetCustomerSignature(AppViewModel.OnAccountSignature);

                                                Items.Add(new PaymentMethod(
                                                    this,
                                                    paymentType,
                                                    viewModel.Item.Amount,
                                                    "cash",
                                                    null, null));

                                                AddLog("On Account " + viewModel.Item.Amount);
                                            }
                                        });
                                    }
                                }
                                else
                                {
                                    // Without the signature requirement the confirmed amount is
                                    // added directly.
                                    Items.Add(new PaymentMethod(
                                        this,
                                        paymentType,
                                        viewModel.Item.Amount,
                                        "cash",
                                        null, null));

                                    AddLog("On Account " + viewModel.Item.Amount);
                                }
                            }
                        });
                }
            }
            else if (ViewMode == ViewMode.Partial)
            {
                // Partial mode hands the command to the view model that opened this one, and the
                // "Close" notification follows.
                Sender.ExecuteOnAcccount(parameter);
                OnPropertyChanged("Close");
            }
        }

        /// <summary>
        /// Keeps the signature twice on the order, as Base64 text in the meta fields and as raw
        /// bytes; with no order nothing is set or logged.
        /// </summary>
        private void SetCustomerSignature(byte[] signature)
        {
            if(this.OrderViewModel.Order != null)
            {
                this.OrderViewModel.Order.MetaFieldsModel.CustomerSignature = Convert.ToBase64String(signature);
                this.OrderViewModel.Order.CustomerSignature = signature;

                AddLog("Set customer signature " + this.OrderViewModel.Order.Customer.FullName);
            }
        }

        /// <summary>
        /// Guard for quick cash: while it is true, further quick-cash calls are ignored.
        /// </summary>
        public bool CannotExecuteAddQuickCash { get; set; }

        /// <summary>
        /// Adds one cash payment of the given nominal, logs it and hands the same nominal to
        /// AutoCompleteOrder.
        /// </summary>
        public void ExecuteRecommendedCash(decimal nominal)
        {
            if (!CannotExecuteAddQuickCash)
            {
                // The flag is raised before the add, so a call arriving while the
                // collection-change handling runs is rejected as well.
                CannotExecuteAddQuickCash = true;

                var paymentType = CreateCashPayment();

                this.Items.Add(new PaymentMethod(this, paymentType, nominal, "cash", null, null));

                // TotalPayed is recomputed from every item, including the one just added.
                RecalculateTotalPayed();

                // The guard is released through RunOnUIThread rather than at once, so repeated
                // taps before it runs are ignored.
                GetService<IViewService>().RunOnUIThread(() =>
                {
                    CannotExecuteAddQuickCash = false;
                }, 300);

                AddLog("Quick cash " + nominal);

                AutoCompleteOrder(nominal);
            }
        }

        /// <summary>
        /// The parameter is not read; each wrapper passes its own RecommendedCash value, which
        /// Navigated fills through CalculateRecommendedCash in CheckOut mode.
        /// </summary>
        public void ExecuteRecommendedCash1(object parameter)
        {
            ExecuteRecommendedCash(RecommendedCash1);
        }

        public void ExecuteRecommendedCash2(object parameter)
        {
            ExecuteRecommendedCash(RecommendedCash2);
        }

        public void ExecuteRecommendedCash3(object parameter)
        {
            ExecuteRecommendedCash(RecommendedCash3);
        }

        public void ExecuteRecommendedCash4(object parameter)
        {
            ExecuteRecommendedCash(RecommendedCash4);
        }
        /// <summary>
        /// Pays exactly the order's TotalPrice, whatever the recommended values are.
        /// </summary>
        public void ExecuteRecommendedCash5(object parameter)
        {
            ExecuteRecommendedCash(this.OrderViewModel.TotalPrice);
        }

        
        /// <summary>
        /// Only payments not yet tied to a transaction (an empty TransactionId) can be edited; the
        /// rest are ignored after the base selection.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            var selected = parameter as PaymentMethod;

            if (selected != null)
            {
                if (selected.TransactionId == Guid.Empty)
                {
                    if (selected.PaymentType != null)
                    {
                        // These gateways cannot be edited in place; account_balance is blocked
                        // only while on-account payments require a signature.
                        if (selected.PaymentType.Gateway == "cyletec_pay" ||
                            selected.PaymentType.Gateway == "points" ||
                            selected.PaymentType.Gateway == "store_credit" ||
                            selected.PaymentType.Gateway == "gift_card" ||
                            (selected.PaymentType.Gateway == "account_balance" && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.OnAccountRequireSignature)
                            )
                        {
                            MessagePresenter.Show("You cant edit this transaction, please remove/void and add with correct amount");

                            return;
                        }
                    }

                    if (selected.PaymentType != null && selected.PaymentType.Gateway == "tada")
                    {
                        MessagePresenter.Show("You can't edit this transaction");
                        return;
                    }

                    // pake ui cash sebagai edit ui, semua type payment, kecuali iserious pay dan store credit
                    DialogPresenter.Show<CashInputViewModel>(
                        new NavigationParameter(selected),
                        new DialogOptions(Resources.GetString("EditPayment")),
                        (dialogResult) =>
                        {
                            // The amount from the dialog is applied only when the dialog is confirmed.
                            if (dialogResult.Button != DialogButton.OK)
                                return;

                            var vm = (CashInputViewModel)dialogResult.ViewModel;

                            // Changing PaymentAmount on an existing item raises no collection
                            // change, so TotalPayed is adjusted by the difference here. Example:
                            // TotalPayed 150 with a 50 item edited to 80 becomes 150 - 50 + 80 =
                            // 180.
                            this.OrderViewModel.TotalPayed -= selected.PaymentAmount;
                            selected.PaymentAmount = vm.Item.Amount;
                            this.OrderViewModel.TotalPayed += selected.PaymentAmount;

                            // Raising "Items" makes bindings re-read the list so the edited amount
                            // shows.
                            OnPropertyChanged("Items");
                        });
                }
            }
        }



        /// <summary>
        /// Same pattern as the on-account command, without a credit check or a signature; a
        /// customer is required in CheckOut mode.
        /// </summary>
        public void ExecuteStoreCredit(object parameter)
        {
            if (ViewMode == ViewMode.CheckOut)
            {
                if (OrderViewModel.Order.Customer != null)
                {
                    DialogPresenter.Show<StoreCreditInputViewModel>(
                        new DialogOptions(Resources.GetString("InputAmount")),
                        async (dialogResult) =>
                        {
                            if (dialogResult.Button == DialogButton.OK)
                            {
                                // The PIN step applies only when the customer has a non-empty
                                // PinHash; others go straight to adding the payment.
                                if (OrderViewModel.Order != null && OrderViewModel.Order.Customer != null && !string.IsNullOrEmpty(OrderViewModel.Order.Customer.MetaFieldsModel.PinHash))
                                {
                                    // A customer with a PIN hash must pass PIN entry before store
                                    // credit is added. A result other than Accept (a confirmed PIN) adds nothing.
                                    var result = await AppViewModel.HostViewModel.NavigationService.NavigateAsync<UserPinInputViewModel>(new NavigationParameter(OrderViewModel.Order.Customer)
                                    {
                                        NavigationMode = NavigationMode.New
                                    });

                                    if (result.Action != Intersoft.Fensalix.NavigationResultAction.Accept)
                                    {
                                        return;
                                    }
                                }

                                var paymentType = CreateStoreCreditPayment();

                                var viewModel = (StoreCreditInputViewModel)dialogResult.ViewModel;

                                // As with the other adds, OnCollectionChanged does the totals and
                                // the possible completion.
                                this.Items.Add(new PaymentMethod(
                                    this,
                                    paymentType,
                                    viewModel.Item.Amount,
                                    "cash",
                                    null, null));

                                AddLog("Store credit " + viewModel.Item.Amount);
                            }
                        });
                }
            }
            else if (ViewMode == ViewMode.Partial)
            {
                // Forwards to the opener and logs without an amount, since the amount is entered
                // in the opener's dialog.
                Sender.ExecuteStoreCredit(parameter);
                AddLog("Store credit");
                OnPropertyChanged("Close");
            }
        }

        // seputusnya partial itu tdk selamanya, karena bayar cash dkk langsung complete
        public async void MarkAsPartial(object parameter)
        {
            // CompleteOrder gets true here, where the auto-completion in OnCollectionChanged
            // passes false.
            CompleteOrder(true);
        }

        /// <summary>
        /// Hands ownership back to the drawer saved in Navigated on phones, and lifts the discount
        /// restriction Navigated set.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (Owner != null)
            {
                AppViewModel.SetOwner(Owner);
                Owner = null;
            }

            OrderViewModel.RestrictCustomerDiscount = false;
            // Removes the "RemoveLoyalty" handler so the order view model no longer calls into
            // this disposed instance.
            OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;
            base.Dispose(isDisposing);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.OrderViewModel.HasGiftCardPayment = HasGiftCardPayment();

            // restrict handcash dalam amount diskon tertentu
            OrderViewModel.RestrictCustomerDiscount = true;

            // An opener of this same type means Partial mode, and Sender is kept for the commands
            // to forward to.
            if (parameter.Sender is TransactionViewModel)
            {
                this.Sender = parameter.Sender as TransactionViewModel;
                this.ViewMode = ViewMode.Partial;
            }
            else
            {
                this.ViewMode = ViewMode.CheckOut;
            }

            if (ViewMode == ViewMode.CheckOut)
            {
                CalculateRecommendedCash();

                // Quick cash shows only when both the store's POS setting and the payment settings
                // enable cash; each level is null-checked first.
                if (CommerceAppSettings.StoreSettings != null &&
                    CommerceAppSettings.StoreSettings.PaymentSettingsModel != null &&
                    CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting != null &&
                    CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.CashEnabled &&
                    CommerceAppSettings.PaymentSettings != null &&
                    CommerceAppSettings.PaymentSettings.EnableCash)
                {
                    QuickCashVisible = true;
                }

                OrderViewModel.TotalVisible = true;

                // pastikan semua bayar pake wallet di restore
                if (this.OrderViewModel.Order.PaymentMethods != null)
                {
                    // SourceItems keeps every stored payment, including those hidden from Items
                    // below, so Recalculate can put them back.
                    this.SourceItems = this.OrderViewModel.Order.PaymentMethods.ToList();

                    if (this.OrderViewModel.FromMakePayment)
                    {
                        // kalo dari make payment, yg di account_balance ga ditampilin, karna sudah diitung di total amend
                        Items = SourceItems.Where(o => o.PaymentType != null && o.PaymentType.Gateway != "account_balance").ToList();
                    }
                    else
                    {
                        Items = SourceItems;
                    }

                    // Totals and state are computed here because assigning Items replaces the
                    // list.
                    RecalculateTotalPayed();

                    UpdateState();

                    // hitung kembalian atau sisa
                    this.OrderViewModel.Change = this.OrderViewModel.TotalPayed - this.OrderViewModel.TotalPrice;
                    this.OrderViewModel.Remaining = this.OrderViewModel.TotalPrice - this.OrderViewModel.TotalPayed;
                }

                // ini dipake buat phone aja, kalo tablet itu transaction jdi
                if (this.IsPhone())
                {
                    // On phones the drawer that opened this screen is remembered so Dispose can
                    // restore it as owner.
                    var drawerViewModel = parameter.Sender as DrawerViewModel;

                    if (drawerViewModel != null)
                    {
                        Owner = drawerViewModel;
                    }

                    // set self owner
                    AppViewModel.SetOwner(this);
                }
            }
        }

        /// <summary>
        /// Set only on phones from a DrawerViewModel sender, and cleared by Dispose after being
        /// handed back.
        /// </summary>
        public ViewModelBase Owner { get; set; }

        /// <summary>
        /// Recomputes totals and state, then writes the payments back to the order. In make-payment
        /// mode the hidden account_balance entries from SourceItems are appended if absent.
        /// Example: SourceItems cash 50 and account_balance 30, with Items cash 50 and card 20,
        /// give PaymentMethods cash 50, card 20 and account_balance 30.
        /// </summary>
        public void Recalculate()
        {
            RecalculateTotalPayed();
            UpdateState();
            var paymentMethods = Items.ToList();
            if (this.OrderViewModel.FromMakePayment && SourceItems != null)
            {
                paymentMethods.AddRange(SourceItems.Where(o => o.PaymentType != null && o.PaymentType.Gateway == "account_balance" && !paymentMethods.Contains(o)));
            }
            OrderViewModel.Order.PaymentMethods = paymentMethods;
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            // Every add or remove recalculates the total and the state, then copies Items back to
            // Order.PaymentMethods, keeping account-balance payments hidden in make-payment mode.
            Recalculate();

            // The gift-card flag is rechecked on every change, so removing the last gift-card
            // payment clears it.
            if (HasGiftCardPayment())
            {
                this.OrderViewModel.HasGiftCardPayment = true;
            }
            else
            {
                this.OrderViewModel.HasGiftCardPayment = false;
            }

            
            // hitung kalo sudah lunas, maka auto selesai
            if (this.FromAcceptPayment &&
                this.OrderViewModel.TotalPayed > 0 &&
                this.OrderViewModel.TotalPayed >= this.OrderViewModel.TotalPrice)
            {
                // When both ecosystem flags are on, a phone-number step runs instead of completing
                // the order directly.
                var ecosystem = Container.Current.Resolve<AppEcosystemListing>();
                if (ecosystem.TadaEnable && ecosystem.TadaTopUpEnable)
                {
                    InputPhoneTada();
                }
                else
                {
                    CompleteOrder(false);
                }
            }
        }

        /// <summary>
        /// Sums PaymentAmount over Items and derives Change and Remaining from the sum. In
        /// make-payment mode account_balance entries are left out. Example: cash 50 and
        /// account_balance 30 against a TotalPrice of 100 give TotalPayed 50, Change -50 and
        /// Remaining 50.
        /// </summary>
        public void RecalculateTotalPayed()
        {
            decimal totalPayed = 0;
            foreach (var item in Items)
            {
                if (!this.OrderViewModel.FromMakePayment || item.PaymentType == null || item.PaymentType.Gateway != "account_balance")
                {
                    totalPayed += item.PaymentAmount;
                }
            }

            OrderViewModel.TotalPayed = totalPayed;
            this.OrderViewModel.Change = this.OrderViewModel.TotalPayed - this.OrderViewModel.TotalPrice;
            this.OrderViewModel.Remaining = this.OrderViewModel.TotalPrice - this.OrderViewModel.TotalPayed;

            // The change and the remaining amount follow the payments (as Navigated computes them);
            // a single item carrying TadaDataModel forces Change to zero.
            if (Items.Count() == 1 && Items.FirstOrDefault().TadaDataModel != null)
            {
                this.OrderViewModel.Change = 0;
            }
        }

        /// <summary>
        /// Sets the payment status and stages the order update; unlike UpdateLocalOrder it does not
        /// call SaveChangesAsync, and it returns true.
        /// </summary>
        private async Task<bool> UpdateOrder(bool markPartial = false)
        {
            if (markPartial)
            {
                this.OrderViewModel.Order.PaymentStatus = "partially_paid";
            }
            else
            {
                this.OrderViewModel.Order.PaymentStatus = "paid";
            }

            this.OrderRepository.Update(this.OrderViewModel.Order);

            return true;
        }

        private async Task<bool> UpdateLocalOrder(OrderData orderData, bool markPartial = false)
        {
            try
            {
                // Meta fields are written back into the order's "MetaFields" field before it is
                // stored, so the saved row carries them.
                orderData.Order.MetaFieldsModel.Update(orderData.Order, "MetaFields");

                // A reserved order keeps its status; any other becomes completed.
                if (orderData.Order.Status != "reserved")
                {
                    orderData.Order.Status = "completed";
                }

                if (markPartial)
                {
                    orderData.Order.PaymentStatus = "partially_paid";
                }
                else
                {
                    orderData.Order.PaymentStatus = "paid";
                }

                // New or detached orders are inserted and tracked ones are updated, so the same
                // path covers first saves and re-saves.
                if (orderData.Order.IsAddedOrDetached())
                {
                    this.OrderViewModel.OrderRepository.Insert(orderData.Order);
                }
                else
                {
                    this.OrderViewModel.OrderRepository.Update(orderData.Order);
                }

                // Order details are fired unless the order is DineIn outside express mode; such
                // dine-in details keep their fulfillment status.
                if (orderData.Order.StatusProcessed != ExpressOrderTypeListViewModel.DineIn.Value || this.IsExpress())
                {
                    if (orderData.Order.OrderDetails != null && orderData.Order.OrderDetails.Count > 0)
                    {
                        // ubah status fulfillment atau fire
                        foreach (var orderDetail in orderData.Order.OrderDetails.ToList())
                        {
                            orderDetail.FulfillmentStatus = "fire";
                            orderDetail.MetaFieldsModel.FireDate = DateTime.Now;

                            // save metafields
                            orderDetail.MetaFieldsModel.Update(orderDetail, "MetaFields");
                            orderDetail.OrderDetailPropertiesModel.Update(orderDetail, "Properties");

                            if (orderDetail.IsAddedOrDetached())
                            {
                                this.OrderViewModel.OrderDetailRepository.Insert(orderDetail);
                            }
                            else
                            {
                                this.OrderViewModel.OrderDetailRepository.Update(orderDetail);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while staging and errors while saving are logged with different messages
                // and rethrown, so the caller sees the failure.
                this.Logger.Error("UpdateLocalOrder | Exception when finalizing data", ex);
                throw ex;
            }


            try
            {
                await this.OrderViewModel.OrderTransactionRepository.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                this.Logger.Error("UpdateLocalOrder | Exception in updating local order", ex);
                throw ex;
            }

            return true;
        }

        // only for make payment
        // check new amount
        public decimal CheckNewAmountFromMakePayment(OrderData orderData)
        {
            decimal newCash = 0;

            try
            {
                // Only payments without a TransactionId count as new. Example: new 50 and new 20
                // next to a processed 100 give 70. An exception is logged and the sum reached so
                // far is returned.
                foreach (var item in orderData.TransactionItems.Where(o => o.TransactionId == Guid.Empty).ToList())
                {
                    newCash += item.PaymentAmount;
                }
            }
            catch (Exception ex)
            {
                this.Logger.Error("CheckNewAmountFromMakePayment | Error when finalizing new amount", ex);
            }


            return newCash;
        }

        // only for make payment
        // check new amount for revert customer balance if got change
        public decimal CheckNewCashFromMakePayment(OrderData orderData)
        {
            decimal newCash = 0;

            // Takes only the first new cash payment and subtracts the order's Change. Example:
            // cash 100 with Change 30 gives 70, the cash actually kept.
            var cash = orderData.TransactionItems.Where(o => o.PaymentType.Gateway == "cash" && o.TransactionId == Guid.Empty).FirstOrDefault();
            if (cash != null)
            {
                newCash += (cash.PaymentAmount - orderData.Change);
            }

            return newCash;
        }

        /// <summary>
        /// Drives the view state from whether any payment exists: Filled for one or more, Empty for
        /// none or a null list.
        /// </summary>
        public void UpdateState()
        {
            if (Items != null && this.Items.Count() > 0)
            {
                this.ChangeState((int)TransactionViewModelState.Filled);
            }
            else
            {
                this.ChangeState((int)TransactionViewModelState.Empty);
            }
        }

        /// <summary>
        /// The argument is the activity text, logged as a "Payment" against the current order's id.
        /// </summary>
        public void AddLog(string paymentType)
        {
            AppViewModel.AddActivityLog(paymentType, "Payment", "Order", OrderViewModel.Order.OrderId);
        }

        // remove loyal, on account, store credit in case payment reversed
        private void OrderViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Payments are matched by display Text, so entries shown under other labels are left
            // in place.
            if (e.PropertyName == "RemoveLoyalty")
            {
                if (Items != null && Items.Count() > 0)
                {
                    // Collected into a list first because removing from Items while enumerating it
                    // would fail; each removal runs OnCollectionChanged and recalculates.
                    var storeCredits = Items.Where(o => o.Text == "Loyalty Point" || o.Text == "Account Balance" || o.Text == "Store Credit").ToList();
                    if (storeCredits != null && storeCredits.Count > 0)
                    {
                        foreach (var item in storeCredits)
                        {
                            Items.Remove(item);
                        }
                    }
                }
            }
        }
    }
}
