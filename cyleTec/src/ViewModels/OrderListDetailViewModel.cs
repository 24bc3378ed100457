// The order list's detail (OrderListViewModel navigates to
// it, OnlineOrderDetailViewModel calls SaveRefund and its nested models, OrderListDetailBindingProvider and 036's
// OrderListDetailFragment bind it), as those callers use it: the order's lines and
// payments as the rows the binding provider's template reads (OrderDetailItem), the order in the app's OrderViewModel
// (the fragment's footer, RefundViewModel and FulfillViewModel read it there), its status labels, and the void,
// refund, fulfil and make-payment commands through the app's dialogs for them; SaveRefund builds the
// Refund and its RefundDetails.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class OrderListDetailViewModel : ListViewModelBase<OrderDetailItem>
    {
        public class SaveRefundModel
        {
            public SaveRefundModel()
            {
                RefundDetails = new List<RefundDetail>();
            }

            public Refund Refund { get; set; }

            public List<RefundDetail> RefundDetails { get; set; }
        }

        public class VoidCyleTecPayModel
        {
            public GiftCardTransaction GiftCardTransaction { get; set; }
        }

        public OrderListDetailViewModel()
        {
            VoidCommand = new DelegateCommand(ExecuteVoid);
            RefundCommand = new DelegateCommand(ExecuteRefund);
            FulfillCommand = new DelegateCommand(ExecuteFulfill);
            MakePaymentCommand = new DelegateCommand(ExecuteMakePayment);
        }

        public DelegateCommand VoidCommand { get; set; }
        public DelegateCommand RefundCommand { get; set; }
        public DelegateCommand FulfillCommand { get; set; }
        public DelegateCommand MakePaymentCommand { get; set; }

        /// <summary>The app's order view model, whose order is the one shown.</summary>
        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public Order Order
        {
            get { return OrderViewModel.Order; }
        }

        public bool IsInEditOrderMode
        {
            get { return OrderViewModel.IsInEditOrderMode; }
            set { OrderViewModel.IsInEditOrderMode = value; OnPropertyChanged("IsInEditOrderMode"); }
        }

        public bool IsDataLoaded { get; set; }

        public bool IsVoid
        {
            get { return Order != null && Order.Status == "void"; }
        }

        public bool IsNotVoid
        {
            get { return !IsVoid; }
        }

        public string OrderStatusText
        {
            get { return Order == null ? string.Empty : IsVoid ? Resources.GetString("Void") : Order.Status.Replace("_", " "); }
        }

        public string PaymentStatusText
        {
            get { return Order == null ? string.Empty : Resources.GetString("Payment_" + Order.PaymentStatus) ?? Order.PaymentStatusText; }
        }

        public string FulfillmentStatus
        {
            get { return Order == null ? string.Empty : Order.FulfillmentStatusText; }
        }

        public string CashierName
        {
            get { return Order != null && Order.Cashier != null ? Order.Cashier.FullName : string.Empty; }
        }

        public bool VoidVisible
        {
            get { return Order != null && !IsVoid && PaidAmount > 0; }
        }

        public bool MakePaymentVisible
        {
            get { return Order != null && !IsVoid && (Order.PaymentStatus == "pending" || Order.PaymentStatus == "partially_paid"); }
        }

        public bool NoPaidVisible
        {
            get { return MakePaymentVisible; }
        }

        /// <summary>What the order's payments took, less what was refunded (voided payments count nothing).</summary>
        private decimal PaidAmount
        {
            get
            {
                var payments = Order.Transactions.Where(o => !o.IsDeleted && o.Status != "void").ToList();
                return payments.Where(o => o.Type != "refund").Sum(o => o.Amount) - payments.Where(o => o.Type == "refund").Sum(o => o.Amount);
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            var order = parameter != null ? parameter.Data as Order : null;
            if (order != null)
                LoadOrder(order);
        }

        public async void LoadOrder(Order order)
        {
            await LoadOrderAsync(order);
        }

        /// <summary>
        /// Reads the order with its lines, payments, refunds and fulfilments into the app's order view model (as the
        /// order detail page), with what each line has left to refund and to fulfil, and lists its lines, each
        /// followed by its own lines, then its payments (a refund as a negative amount).
        /// </summary>
        private async Task LoadOrderAsync(Order order)
        {
            var repository = Container.Current.Resolve<IOrderRepository>();
            order = await repository.GetSingleAsync(order.OrderId, "Customer", "Cashier", "OrderDetails", "OrderDetails.Product", "OrderDetails.Modifier",
                "OrderDetails.OrderDetail1", "OrderDetails.OrderDetailProperties", "OrderDetails.RefundDetails", "OrderDetails.FulfillmentDetails", "Transactions", "OrderProperties") ?? order;
            if (repository.EntityContainer != null)
                order = repository.EntityContainer.AttachEntity(order, EntityConflictResolution.Undefined) as Order ?? order;

            var lines = order.OrderDetails.Where(o => !o.IsDeleted).ToList();
            foreach (var line in lines)
            {
                int refunded = line.RefundDetails.Where(o => !o.IsDeleted).Sum(o => o.Quantity);
                line.RefundMaxValue = line.OrderDetail1 == null ? line.Quantity - refunded : line.Quantity;
                line.RefundStatus = refunded > 0 ? refunded + " Refunded" : null;
                line.FulfillMaxValue = line.Quantity - (int)line.FulfillmentDetails.Where(o => !o.IsDeleted).Sum(o => o.Quantity ?? 0);
            }
            OrderViewModel.ActivePage = ActivePage.OrderDetail;
            OrderViewModel.Order = order;
            order.Properties = new List<OrderProperty>();
            OrderViewModel.PopulateItems(lines);
            OrderViewModel.CalculateFromOrderList();

            var rows = new List<OrderDetailItem>();
            foreach (var line in lines.Where(o => o.OrderDetail1 == null))
            {
                rows.Add(new OrderDetailItem { Type = "OrderDetail", OrderDetail = line });
                rows.AddRange(lines.Where(o => o.OrderDetail1 == line).Select(o => new OrderDetailItem { Type = "OrderDetail", OrderDetail = o }));
            }
            foreach (var payment in order.Transactions.Where(o => !o.IsDeleted).OrderBy(o => o.CreatedDate))
            {
                var row = new OrderDetailItem { Type = "Transaction", Transaction = payment.Clone() };
                row.Title = Resources.GetString(payment.Gateway == "cash" ? "Cash" : payment.Gateway) ?? payment.Gateway;
                if (payment.Type == "refund")
                {
                    row.Transaction.Amount = -payment.Amount;
                    row.Title += " - refund";
                }
                if (payment.Status == "void")
                    row.Title += " (" + Resources.GetString("Void") + ")";
                row.Amount = row.Transaction.Amount;
                rows.Add(row);
            }
            this.SourceItems = rows;
            IsDataLoaded = true;
            foreach (var name in new[] { "Order", "IsDataLoaded", "IsVoid", "IsNotVoid", "OrderStatusText", "PaymentStatusText", "FulfillmentStatus", "CashierName", "VoidVisible", "MakePaymentVisible", "NoPaidVisible", "RefreshBinding" })
                OnPropertyChanged(name);
        }

        /// <summary>Lists the lines of the current order again (036's OrderListDetailFragment, after the edits were discarded).</summary>
        public void Refresh()
        {
            if (Order != null)
                LoadOrder(Order);
        }

        /// <summary>
        /// Builds the refund of the given lines of the current order: one Refund for the amount and one
        /// RefundDetail per line, for the quantity refunded of it. Nothing is saved here; the caller inserts or sends them.
        /// </summary>
        public SaveRefundModel SaveRefund(decimal totalRefundAmount, List<OrderDetail> itemsToRefund, Guid transactionId, string notes = null, bool restock = false, bool isOnlineOrder = false)
        {
            var order = Order ?? (itemsToRefund != null ? itemsToRefund.Select(o => o.Order).FirstOrDefault(o => o != null) : null);
            var user = AppViewModel.Instance != null ? AppViewModel.Instance.ActiveUser : null;
            var userName = user != null ? user.Email : string.Empty;
            var now = DateTime.Now;

            var refund = new Refund
            {
                RefundId = transactionId,
                TotalAmount = totalRefundAmount,
                Restock = restock,
                Notes = notes,
                CreatedBy = userName,
                CreatedDate = now,
                ModifiedBy = userName,
                ModifiedDate = now
            };
            if (order != null)
            {
                refund.OrderId = order.OrderId;
                refund.OutletId = order.OutletId;
            }
            if (user != null)
                refund.UserId = user.UserId;

            var model = new SaveRefundModel { Refund = refund };
            foreach (var item in itemsToRefund ?? new List<OrderDetail>())
            {
                model.RefundDetails.Add(new RefundDetail
                {
                    RefundDetailId = Guid.NewGuid(),
                    RefundId = refund.RefundId,
                    OrderDetailId = item.OrderDetailId,
                    Quantity = item.RefundedQuantity > 0 ? item.RefundedQuantity : item.Quantity,
                    CreatedBy = userName,
                    CreatedDate = now,
                    ModifiedBy = userName,
                    ModifiedDate = now
                });
            }
            return model;
        }

        /// <summary>Voiding gives back what the order took (VoidViewModel: that amount at most) to its payments; the order is void.</summary>
        private void ExecuteVoid(object parameter)
        {
            if (!VoidVisible)
                return;
            DialogPresenter.Show<VoidViewModel>(new NavigationParameter(PaidAmount), new DialogOptions(Resources.GetString("VoidOrder")), async result =>
            {
                var form = result.ViewModel as VoidViewModel;
                if (result.Button != DialogButton.OK || form == null || form.Item.Amount <= 0)
                    return;
                Order.Status = "void";
                Order.PaymentStatus = "voided";
                await StoreRefundAsync(new List<OrderDetail>(), OriginalPaymentRefunds(form.Item.Amount), form.UpdateInventory, Resources.GetString("VoidOrder"));
                MessagePresenter.Show(Resources.GetString("VoidOrderSuccesfull"));
            });
        }

        /// <summary>
        /// The lines to refund and how many of each (RefundViewModel), then what the refund is paid with
        /// (RefundModeViewModel): cash, the order's own payments, or amounts set per payment (AdvancedRefundViewModel).
        /// </summary>
        private void ExecuteRefund(object parameter)
        {
            if (Order == null || IsVoid || PaidAmount <= 0)
            {
                MessagePresenter.Show(Resources.GetString("CantRefund"));
                return;
            }
            if (!OrderViewModel.Items.Any(o => o.RefundMaxValue > 0 && o.FulfillmentStatus == "fulfilled"))
            {
                MessagePresenter.Show(Resources.GetString("NoItemToRefund"));
                return;
            }
            DialogPresenter.Show<RefundViewModel>(new NavigationParameter(Order), new DialogOptions(Resources.GetString("SelectRefund")), result =>
            {
                var refund = result.ViewModel as RefundViewModel;
                if (refund == null || (result.Button != DialogButton.OK && !refund.IsRefundAll) || refund.TotalRefund <= 0)
                    return;
                var lines = refund.SelectedItems.Where(o => o.RefundedQuantity > 0).ToList();
                var total = Math.Min(refund.TotalRefund, PaidAmount);
                var modes = new List<string> { Resources.GetString("CashRefund"), Resources.GetString("OriginalPaymentRefund"), Resources.GetString("AdvancedRefund") };
                DialogPresenter.Show<RefundModeViewModel>(new NavigationParameter(modes), new DialogOptions(Resources.GetString("RefundWith")), async modeResult =>
                {
                    var mode = ((RefundModeViewModel)modeResult.ViewModel).SelectedItem;
                    if (modeResult.Button != DialogButton.OK || mode == null)
                        return;
                    if (mode != modes[2])
                    {
                        await StoreRefundAsync(lines, mode == modes[0] ? new List<Transaction> { RefundPayment("cash", null, total) } : OriginalPaymentRefunds(total), false, null);
                        return;
                    }
                    DialogPresenter.Show<AdvancedRefundViewModel>(new NavigationParameter(OriginalPaymentRefunds(total)), new DialogOptions(Resources.GetString("AdvancedRefundSummary")), async summary =>
                    {
                        if (summary.Button == DialogButton.OK)
                            await StoreRefundAsync(lines, ((AdvancedRefundViewModel)summary.ViewModel).Items.Where(o => o.Amount > 0).ToList(), false, null);
                    });
                });
            });
        }

        /// <summary>The amount given back through the order's own payments: what each payment method took, less its refunds, in turn.</summary>
        private List<Transaction> OriginalPaymentRefunds(decimal amount)
        {
            var refunds = new List<Transaction>();
            foreach (var method in Order.Transactions.Where(o => !o.IsDeleted && o.Status != "void").GroupBy(o => o.Gateway))
            {
                var left = method.Where(o => o.Type != "refund").Sum(o => o.Amount) - method.Where(o => o.Type == "refund").Sum(o => o.Amount);
                var sale = method.FirstOrDefault(o => o.Type != "refund");
                if (left > 0 && amount > 0 && sale != null)
                {
                    refunds.Add(RefundPayment(method.Key, sale, Math.Min(left, amount)));
                    amount -= Math.Min(left, amount);
                }
            }
            return refunds;
        }

        /// <summary>A payment given back at this register.</summary>
        private Transaction RefundPayment(string gateway, Transaction sale, decimal amount)
        {
            var user = AppViewModel.Instance.ActiveUser;
            var settings = Container.Current.Resolve<CommerceAppSettings>();
            var now = DateTime.Now;
            var refund = new Transaction
            {
                TransactionId = Guid.NewGuid(), OrderId = Order.OrderId, OutletId = Order.OutletId, Channel = Order.Channel, Type = "refund",
                Status = "success", Gateway = gateway, Currency = Order.Currency, Amount = amount, CreatedBy = user != null ? user.UserName : null,
                CreatedDate = now, ModifiedDate = now
            };
            refund.ModifiedBy = refund.CreatedBy;
            if (!string.IsNullOrEmpty(settings.RegisterId))
                refund.RegisterId = Guid.Parse(settings.RegisterId);
            if (user != null)
                refund.UserId = user.UserId;
            if (sale != null)
            {
                refund.PaymentTypeId = sale.PaymentTypeId;
                refund.Message = sale.Message;
            }
            return refund;
        }

        /// <summary>
        /// Stores a refund of the order: the Refund with a RefundDetail per refunded line, the payments given back, and the
        /// order's payment status (refunded once nothing is left paid); the order goes to the cloud and is shown again.
        /// </summary>
        private async Task StoreRefundAsync(List<OrderDetail> lines, List<Transaction> refunds, bool restock, string notes)
        {
            var order = Order;
            var amount = refunds.Sum(o => o.Amount);
            var left = PaidAmount - amount;
            var model = SaveRefund(amount, lines, Guid.NewGuid(), notes, restock);
            Container.Current.Resolve<IRefundRepository>().Insert(model.Refund);
            foreach (var detail in model.RefundDetails)
                Container.Current.Resolve<IRefundDetailRepository>().Insert(detail);
            foreach (var refund in refunds)
                Container.Current.Resolve<ITransactionRepository>().Insert(refund);
            if (order.Status != "void")
                order.PaymentStatus = left > 0 ? "partially_refunded" : "refunded";
            await SaveAndSendAsync(order);
        }

        /// <summary>The chosen lines of the order (FulfillViewModel, each for the quantity given) are fulfilled.</summary>
        private void ExecuteFulfill(object parameter)
        {
            if (Order == null || IsVoid || !OrderViewModel.Items.Any(o => o.OrderDetail1 == null && o.FulfillmentStatus != "fulfilled"))
                return;
            DialogPresenter.Show<FulfillViewModel>(new NavigationParameter(Order), new DialogOptions(Resources.GetString("FulfillOrder")), async result =>
            {
                var form = result.ViewModel as FulfillViewModel;
                if (result.Button != DialogButton.OK || form == null || form.SelectedItems.Count == 0)
                    return;
                var order = Order;
                var userName = AppViewModel.Instance.ActiveUser != null ? AppViewModel.Instance.ActiveUser.UserName : null;
                var now = DateTime.Now;
                var fulfillment = new Fulfillment { FulfillmentId = Guid.NewGuid(), OrderId = order.OrderId, Status = "success", CreatedBy = userName, CreatedDate = now, ModifiedBy = userName, ModifiedDate = now };
                Container.Current.Resolve<IFulfillmentRepository>().Insert(fulfillment);
                foreach (var line in form.SelectedItems.Where(o => o.FulfilledQuantity > 0))
                {
                    Container.Current.Resolve<IFulfillmentDetailRepository>().Insert(new FulfillmentDetail { FulfillmentDetailId = Guid.NewGuid(), FulfillmentId = fulfillment.FulfillmentId,
                        OrderDetailId = line.OrderDetailId, Quantity = line.FulfilledQuantity, CreatedBy = userName, CreatedDate = now, ModifiedBy = userName, ModifiedDate = now });
                    if (line.FulfilledQuantity >= line.FulfillMaxValue)
                        foreach (var fulfilled in OrderViewModel.Items.Where(o => o == line || o.OrderDetail1 == line))
                            fulfilled.FulfillmentStatus = "fulfilled";
                }
                order.FulfillmentStatus = OrderViewModel.Items.All(o => o.FulfillmentStatus == "fulfilled" || o.FulfillmentStatus == "cancel") ? "fulfilled" : "partial";
                await SaveAndSendAsync(order);
            });
        }

        /// <summary>An order not paid in full goes to the payment screen, its payments so far with it (OrderViewModel.ViewOrder).</summary>
        private void ExecuteMakePayment(object parameter)
        {
            if (!MakePaymentVisible)
                return;
            OrderViewModel.FromMakePayment = true;
            OrderViewModel.ViewOrder(Order, true);
        }

        private async Task SaveAndSendAsync(Order order)
        {
            order.ModifiedDate = DateTime.Now;
            await Container.Current.Resolve<IOrderTransactionRepository>().SaveChangesAsync();
            await LoadOrderAsync(order);
            await AppViewModel.Instance.SendOrderDTOCore(new List<IEntity> { Order }, "");
        }
    }
}
