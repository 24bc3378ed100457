/*
 * Bundles one order with its computed money figures, its payments, customer and register shift
 * data, and flags that describe how the order was reached. The money figures are subtotal,
 * discount, tax, additional charges, total, amount paid, outstanding and change. GetItems is the
 * only behavior here. It returns a list built from the order's details, or an empty list plus an
 * error log entry when the details cannot be read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using cyleTec.Models;
using cyleTec.Core;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec
{
    public class OrderData
    {
        public bool IsUpdatedFromReservation { get; set; }

        public bool ForBillAndReceipt { get; set; }

        public string PrevOrderStatus { get; set; }

        public Order Order { get; set; }

        public OrderReceiptModel OrderReceiptModel { get; set; }

        public decimal Outstanding { get; set; }

        public decimal TotalPayed { get; set; }

        public decimal TotalPrice { get; set; }

        public decimal DiscountValue { get; set; }

        public decimal TaxValue { get; set; }

        public string Title { get; set; }

        public decimal SubtotalPrice { get; set; }

        public bool IsInOrderDetail { get; set; }

        public List<OrderDetail> Items { get; set; }

        public List<OrderDetail> GroupedItems { get; set; }

        public List<OrderDetail> ClonedOrderDetails { get; set; }

        /// <summary>
        /// Returns a new List built with ToList from Order.OrderDetails, so callers can add or
        /// remove entries without changing the order's collection. A null order or a null detail
        /// collection yields an empty list, and every path returns a non-null list.
        /// </summary>
        public List<OrderDetail> GetItems(ViewModelBase viewModel)
        {
            if(Order != null && Order.OrderDetails != null)
            {
                List<DomainModels.Commerce.OrderDetail> items = new List<OrderDetail>();
                // If enumerating the details throws, the same copy is tried once more before
                // giving up.
                try
                {
                    items = Order.OrderDetails.ToList();
                }
                catch
                {
                    try
                    {
                        items = Order.OrderDetails.ToList();
                    }
                    catch
                    {
                        // On the second failure the OrderViewModel is resolved from the container
                        // only to get an id for this OrderData for the log line. The caller gets
                        // an empty list instead of an exception.
                        var Resolver = Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
                        viewModel.Logger.Error($"OrderData.GetItems | Exception in GetItems | {Resolver.GetOrderDataId(this)}");
                        return new List<OrderDetail>();
                    }
                }
                return items;
            }
            else
            {
                // The null case writes the same log message and returns an empty list.
                var Resolver = Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
                viewModel.Logger.Error($"OrderData.GetItems | Exception in GetItems | {Resolver.GetOrderDataId(this)}");
                return new List<OrderDetail>();
            }
        }
        public Tax AppliedTax { get; set; }

        public bool FulfillOrderAutomatically { get; set; }

        public decimal FinalAdditionalChargePrice { get; set; }

        public decimal SubtotalAdditionalChargePrice { get; set; }

        public decimal OrderAdditionalChargePrice { get; set; }

        public decimal Change { get; set; }

        public IEnumerable<PaymentMethod> TransactionItems { get; set; }

        public PaymentMethod OnAccountPayment { get; set; }

        public Customer Customer { get; set; }

        public List<RegisterShiftTransaction> RegisterShiftTransactions { get; set; }

        public RegisterShift RegisterShift { get; set; }

        public List<TransactionGroup> TransactionGroups { get; set; }

        public RegisterShiftDataModel RegisterShiftData { get; set; }

        public List<OrderProperty> OrderProperties { get; set; }

        public bool IsAutomatically { get; set; }

        public bool IsAdditionalItem { get; set; }
    }
}
