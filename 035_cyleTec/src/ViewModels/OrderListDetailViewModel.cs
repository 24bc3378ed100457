// Written for the build: the first commit uses OrderListDetailViewModel (OrderListViewModel navigates to
// it, OnlineOrderDetailViewModel calls SaveRefund and its nested models, CommonBindingProviders and 036's
// OrderListDetailFragment bind it) but holds no file for it. Written from those callers only: the order
// lines of the order in OrderViewModel, and SaveRefund, which builds the Refund and its RefundDetails.
using System;
using System.Collections.Generic;
using System.Linq;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class OrderListDetailViewModel : ListViewModelBase<OrderDetail>
    {
        private OrderViewModel _orderViewModel;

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

        public OrderViewModel OrderViewModel
        {
            get
            {
                if (_orderViewModel == null)
                    _orderViewModel = new OrderViewModel();
                return _orderViewModel;
            }
            set
            {
                _orderViewModel = value;
                OnPropertyChanged("OrderViewModel");
            }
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

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            var order = parameter != null ? parameter.Data as Order : null;
            if (order != null)
                LoadOrder(order);
        }

        public void LoadOrder(Order order)
        {
            OrderViewModel.Order = order;
            this.SourceItems = order.OrderDetails != null ? order.OrderDetails.ToList() : new List<OrderDetail>();
            IsDataLoaded = true;
            OnPropertyChanged("Order");
            OnPropertyChanged("IsDataLoaded");
        }

        /// <summary>Lists the lines of the current order again (036's OrderListDetailFragment, after the edits were discarded).</summary>
        public void Refresh()
        {
            if (Order != null)
                LoadOrder(Order);
        }

        /// <summary>
        /// Builds the refund of the given lines of the current order: one Refund for the amount and one
        /// RefundDetail per line, for its quantity. Nothing is saved here; the caller inserts or sends them.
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
                    Quantity = item.Quantity,
                    CreatedBy = userName,
                    CreatedDate = now,
                    ModifiedBy = userName,
                    ModifiedDate = now
                });
            }
            return model;
        }
    }
}
