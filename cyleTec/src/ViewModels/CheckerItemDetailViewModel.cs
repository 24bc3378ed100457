/*
 * Turns an Order into a flat list of check rows, plus header fields for vendor, reference,
 * customer, notes, time and two visibility flags. Navigation hands the order to SetData. SetData
 * first nets refunds out of each order line. It then emits each remaining top-level product line
 * in modified-date order, each followed directly by its modifier lines. The same list is stored as
 * both Items and SourceItems.
 */
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;
using cyleTec.Resources;

namespace cyleTec.ViewModels
{
    public class CheckerItemDetailViewModel : ListViewModelBase<CheckerItemDetail>
    {
        public CheckerItemDetailViewModel()
        {
        }
    
        public string VendorName { get; set; }
        public string OrderReference { get; set; }
        public string CustomerName { get; set; }        
        public string InfoNotes { get; set; }
        public string OrderDate { get; set; }
        public bool ReadyViewVisible { get; set; }
        public bool PreparingViewVisible { get; set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            Order order = parameter.Data as Order;
            SetData(order);
        }

        public void SetData(Order order)
        {            
            foreach (OrderDetail detail in order.OrderDetails)
            {
                // Quantities are changed in place on the passed order. For example, a line of 3
                // with refunds of 1 and 2 ends at 0 and is dropped by the filter below, while a
                // line of 3 with one refund of 1 shows as 2.
                int totalRefund = 0;
                foreach(RefundDetail refund in detail.RefundDetails)
                {
                    totalRefund += refund.Quantity;
                }
                detail.Quantity = detail.Quantity - totalRefund;
            }

            IEnumerable<OrderDetail> filteredOrderDetails = order.OrderDetails
                .Where(o => o.ParentOrderDetailId == null && o.Quantity > 0 && string.IsNullOrEmpty(o.ProductModifierName));
            IEnumerable<OrderDetail> sortedOrderDetails = filteredOrderDetails.OrderBy(o => o.ModifiedDate);

            var outputList = sortedOrderDetails.ToList();

            List<CheckerItemDetail> checkerItemDetailList = new List<CheckerItemDetail>();

            foreach (OrderDetail orderDetail in outputList)
            {
                checkerItemDetailList.Add(new CheckerItemDetail { ProductName = orderDetail.ProductName, Quantity = orderDetail.Quantity, VariantName = orderDetail.ProductVariantName });

                // Child lines are matched by parent id across all order details and are not
                // filtered by quantity, so a modifier row can show a net quantity of zero.
                List<OrderDetail> modifierList = order.OrderDetails.Where(o => o.ParentOrderDetailId == orderDetail.OrderDetailId).ToList();

                foreach (OrderDetail modifier in modifierList)
                {
                    checkerItemDetailList.Add(new CheckerItemDetail { ModifierName = modifier.ProductModifierName, Quantity = modifier.Quantity });
                }
            }
            this.Items = checkerItemDetailList;
            this.SourceItems = checkerItemDetailList;
            this.CustomerName = order.MetaFieldsModel?.CustomerName;
            this.VendorName = order.OrderDetails.FirstOrDefault().Vendor;

            this.OrderReference = order.OrderReference;
            if (order.MetaFieldsModel?.OnlineOrderState == null)
            {
                this.InfoNotes = order.Notes;
            }
            else
            {
                this.InfoNotes = order.InfoNotes;
            }

            this.ReadyViewVisible = order.ReadyViewVisible;
            this.PreparingViewVisible = order.PreparingViewVisible;
            // The hh:mm tt pattern gives a 12-hour time with an AM/PM designator; for example,
            // 14:05 becomes 02:05 PM under an English culture.
            this.OrderDate = order.OrderDate.ToString("hh:mm tt");
        }

        public void RaisePropertyChange(string parameter)
        {
            OnPropertyChanged(parameter);
        }

        /// <summary>
        /// With an empty body, property notifications raised by this class go nowhere, including
        /// those routed through RaisePropertyChange.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
        }
    }
}
