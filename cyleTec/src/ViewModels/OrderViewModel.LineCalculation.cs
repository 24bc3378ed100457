/*
 * Works out the money figures for each order line: its share of the order promotion, its
 * order-level discount, its tax, its before-tax and after-tax prices, and whether it can be
 * refunded. It also writes additional-charge and rounding entries into the order's property list.
 * ProcessOrderDetailCalculation2 drives one line through these steps in a fixed order: promotion,
 * then discount, then tax, then refundability. The tax step reads the OrderPromotion and
 * DiscountOrderAmount written by the steps before it. The steps share view-model state such as
 * Order, SelectedDiscount, CustomDiscountAmount, CustomDiscountPercentage, Tax and AppliedTax.
 * Each Save method removes a matching property and adds a new one built through EntityFactory.
 */
#region Using Directives

using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Diagnostics.Logging;
using Intersoft.Fensalix.Environment;
using Intersoft.Fensalix.Globalization;
using Intersoft.Fensalix.ImageLoader;
using Intersoft.Fensalix.Payment.Model;
using Intersoft.Fensalix.Peripheral;
using Intersoft.Fensalix.Security;
using Intersoft.Fensalix.UI.Commands;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Apis;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;

using Intersoft.Fensalix.Abstraction.Extensions;
 
using cyleTec.DomainModels.Heartland.Request;
using cyleTec.DomainModels.Heartland.Response;
using Intersoft.Fensalix.Threading;
#endregion

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
    {
        private static object collectionChangedLock = new object();

        /// <summary>
        /// Groups order-level money totals in one object; it holds no logic.
        /// </summary>
        public class CalculationData
        {
            public decimal TotalAmount { get; set; }

            public decimal TotalOrderAmount { get; set; }

            public decimal TotalTaxAmount { get; set; }

            public decimal TotalDiscountAmount { get; set; }

            public decimal Subtotal { get; set; }
        }

        /// <summary>
        /// Wraps a list of report filters so it can be passed or serialized as one object.
        /// </summary>
        public class CustomerGroupFilter
        {
            public List<UserReportFilter> Filters { get; set; }
        }

        /// <summary>
        /// Sets DiscountOrderAmount and AppyDiscount for one line, using the first source that
        /// applies: a custom fixed amount, then a custom percentage, then SelectedDiscount. With no
        /// source, the amount stays 0. On a refund the stored amount is kept. The parameter
        /// totalPriceAfterOrderPromotion is the base used to cap percentage discounts.
        /// </summary>
        public void ProcessOrderDetailDiscountOrderAmount(List<OrderDetail> items, OrderDetail orderDetail, decimal totalOrderPrice, bool fromRefund = false, decimal totalOrderPriceWithoutDiscount = 0, decimal totalPriceAfterOrderPromotion = 0)
        {
            // Cleared first so that only the capped percentage path further down can set it again.
            orderDetail.MaxDiscountReached = false;
            // A refund keeps the line's stored discount and only raises AppyDiscount when that
            // discount is positive.
            if (fromRefund)
            {
                if (orderDetail.DiscountOrderAmount > 0M)
                    orderDetail.AppyDiscount = true;
                return;
            }        
            // Percentage discounts are taken from the price after the order promotion, floored at
            // zero. For example, DisplayPrice 20 with OrderPromotion 25 gives 0.
            decimal priceAfterOrderPromotion = Math.Max(0, orderDetail.DisplayPrice - orderDetail.OrderPromotion);

            // Reset here so that every early return below leaves the line with no stale discount.
            orderDetail.DiscountOrderAmount = 0;

            // When discounts may not be combined, a line that already has an item discount or
            // promotion gets no order discount. This applies unless a custom amount is set or a
            // fixed-amount selected discount exists; those are handled below.
            if (CommerceAppSettings.GeneralSettings.CannotCombinedDiscountOrPromotion
               && orderDetail.HaveItemDiscountOrPromotion
               && CustomDiscountAmount <= 0
               && (SelectedDiscount == null || SelectedDiscount.Type == "percentage")
               )
                return;

            // A custom amount is spread across lines by price share. For example, an amount of 10
            // over lines of 30 and 70 (total 100) gives 3 and 7.
            if (CustomDiscountAmount > 0 )
            {
                decimal total = totalOrderPrice;
                // Lines with their own discount are removed from the denominator, so the whole
                // amount is spread over the eligible lines only.
                if (CommerceAppSettings.GeneralSettings.CannotCombinedDiscountOrPromotion && items != null)
                    total = items.Where(i => !i.HaveItemDiscountOrPromotion).Sum(i => i.DisplayPrice);

                // Guards against division by zero. When the total is 0, the line keeps a discount
                // of 0 but is still marked as discounted.
                if (total > 0)
                {
                    if (!(CommerceAppSettings.GeneralSettings.CannotCombinedDiscountOrPromotion))
                    {
                        orderDetail.DiscountOrderAmount = this.CustomDiscountAmount * orderDetail.DisplayPrice / total;
                    }
                        
                    else if (!orderDetail.HaveItemDiscountOrPromotion)
                        orderDetail.DiscountOrderAmount = this.CustomDiscountAmount * orderDetail.DisplayPrice / total;
                }
                
                orderDetail.AppyDiscount = true;
                return;
            }
            // Example: 15 percent of a price-after-promotion of 40 gives a discount of 6.
            if (CustomDiscountPercentage > 0)
            {
                orderDetail.AppyDiscount = true;
                orderDetail.DiscountOrderAmount = priceAfterOrderPromotion * Convert.ToDecimal(CustomDiscountPercentage) / 100;
                return;
            }
            if (SelectedDiscount != null)
            {
                // An empty DiscountId means an ad hoc discount. The view model's Discount value is
                // used as a percentage, and AppyDiscount is not touched in this branch.
                if (SelectedDiscount.DiscountId == System.Guid.Empty)
                {
                    orderDetail.DiscountOrderAmount = priceAfterOrderPromotion * Convert.ToDecimal(Discount) / 100;
                    return;
                }

                // isMetConditionOrdersOver stays true only when none of the condition branches
                // below matches. Later it picks between spreading a fixed amount across lines and
                // applying it in full to this line.
                bool isMet = true;
                bool isMetConditionOrdersOver = true;

                // With ApplicableTo set to "all_customers", the discount needs a customer attached
                // to the order.
                if (!string.IsNullOrEmpty(SelectedDiscount.ConditionPropertyModel.ApplicableTo) && SelectedDiscount.ConditionPropertyModel.ApplicableTo == "all_customers" && this.Order.Customer == null)
                    isMet = false;

                if (isMet)
                {
                    // The order threshold is checked against totalOrderPrice as passed in, not
                    // against this line's price.
                    if (SelectedDiscount.ConditionType == "orders_over" && SelectedDiscount.ConditionPropertyModel.OrdersOver > 0)
                    {
                        isMetConditionOrdersOver = false;
                        if (totalOrderPrice < SelectedDiscount.ConditionPropertyModel.OrdersOver)
                            isMet = false;
                    }
                    else if (SelectedDiscount.ConditionType == "product_variant" && SelectedDiscount.ConditionPropertyModel.ProductId != System.Guid.Empty)
                    {
                        isMetConditionOrdersOver = false;
                        if (orderDetail.ProductId != SelectedDiscount.ConditionPropertyModel.ProductId)
                            isMet = false;
                    }
                    else if (SelectedDiscount.ConditionType == "product" && SelectedDiscount.ConditionPropertyModel.ProductHeaderId != System.Guid.Empty)
                    {
                        isMetConditionOrdersOver = false;
                        if (orderDetail.Product.ProductHeaderId != SelectedDiscount.ConditionPropertyModel.ProductHeaderId)
                            isMet = false;

                        // Skip if inherited discount
                        if (isMet && SelectedDiscount.Type != "percentage" && orderDetail.OrderDetail1 != null)
                            isMet = false;
                    }
                    else if (SelectedDiscount.ConditionType == "collection" && SelectedDiscount.ConditionPropertyModel.CollectionId != System.Guid.Empty)
                    {
                        isMetConditionOrdersOver = false;
                        if (SelectedDiscountCollection != null)
                        {
                            // Membership is checked against the loaded collection. When no
                            // collection is loaded, the condition fails.
                            isMet = this.CollectionManager.IsProductInCollection(SelectedDiscountCollection, orderDetail.Product);
                        }
                        else
                            isMet = false;

                        // Skip if inherited discount
                        if (isMet && SelectedDiscount.Type != "percentage" && orderDetail.OrderDetail1 != null)
                            isMet = false;
                    }
                }

                if (isMet)
                {
                    // Day entries are compared as DayOfWeek integers, where Sunday is 0.
                    var j = SelectedDiscount.ConditionPropertyModel.AppliedDate;
                    var time = SelectedDiscount.ConditionPropertyModel.AppliedTime;

                    if (j != null && j.Count > 0)
                    {
                        var currentDay = (int)DateTime.Now.DayOfWeek;
                        if (!j.Contains(currentDay))
                            isMet = false;
                    }

                    // When time windows exist, the line qualifies only if its CreatedDate falls
                    // inside one of them, ends included. Each window is placed on today's date.
                    if (isMet && time != null && time.Count > 0)
                    {
                        isMet = false;

                        foreach (var t in time)
                        {
                            var start = DateTime.Today;
                            var end = DateTime.Today;
                            start = start.Add(new TimeSpan(t.Start.Hours, t.Start.Minutes, t.Start.Seconds));
                            end = end.Add(new TimeSpan(t.End.Hours, t.End.Minutes, t.End.Seconds));

                            if (orderDetail.CreatedDate >= start && orderDetail.CreatedDate <= end)
                            {
                                isMet = true;
                                break;
                            }
                        }
                    }
                }

                // The flag shows whether every condition passed, even when the resulting amount
                // turns out to be 0.
                orderDetail.AppyDiscount = isMet;

                if (isMet)
                {
                    if (SelectedDiscount.Type == "percentage")
                    {
                        orderDetail.DiscountOrderAmount = priceAfterOrderPromotion * Convert.ToDecimal(SelectedDiscount.DiscountPercentage) / 100;
                        
                        // The cap is checked against the discount on the whole base. If it is
                        // exceeded, the cap is shared by each line's price plus additional charge.
                        // For example, 10 percent of 500 is 50, above a cap of 30, so a line worth
                        // 100 gets 30*100/500 = 6.
                        if (SelectedDiscount.ConditionPropertyModel.MaxDiscountAmount != null)
                        {
                            decimal maxDiscountAmount = 0;

                            // For collection discounts, the base is recomputed from the lines in
                            // the collection only, replacing the value passed in.
                            if (SelectedDiscount.ConditionType == "collection" && SelectedDiscount.ConditionPropertyModel.CollectionId != System.Guid.Empty && SelectedDiscountCollection != null)
                            {
                                var list = new List<OrderDetail>();

                                foreach (var item1 in items)
                                {
                                    if (this.CollectionManager.IsProductInCollection(SelectedDiscountCollection, item1.Product))
                                    {
                                        list.Add(item1);
                                    }
                                }

                                totalPriceAfterOrderPromotion = CalculateTotalPriceAfterOrderPromotionAndOrderAdditionalCharge(list);
                            }

                            maxDiscountAmount = SelectedDiscount.ConditionPropertyModel.MaxDiscountAmount.Value;
                            if (totalPriceAfterOrderPromotion * Convert.ToDecimal(SelectedDiscount.DiscountPercentage) / 100 > maxDiscountAmount)
                            {
                                orderDetail.DiscountOrderAmount = maxDiscountAmount * (priceAfterOrderPromotion + orderDetail.OrderAdditionalCharge) / totalPriceAfterOrderPromotion;
                                orderDetail.MaxDiscountReached = true;
                            }
                        }
                    }
                    else
                    {
                        // A fixed amount is spread by price share when no condition matched or
                        // when there is an order threshold. Under a product or collection
                        // condition, the full amount goes to each qualifying line.
                        if (isMetConditionOrdersOver || SelectedDiscount.ConditionPropertyModel.OrdersOver > 0)
                        {
                            decimal total = 0;
                            if (items != null && items.Count() > 0)
                            {
                                foreach (var i in items)
                                {
                                    if (!(CommerceAppSettings.GeneralSettings.CannotCombinedDiscountOrPromotion))
                                        total += i.DisplayPrice;
                                    else if (!i.HaveItemDiscountOrPromotion)
                                        total += i.DisplayPrice;
                                }
                            }

                            if (total > 0)
                            {
                                if (!(CommerceAppSettings.GeneralSettings.CannotCombinedDiscountOrPromotion))
                                    orderDetail.DiscountOrderAmount = SelectedDiscount.DiscountAmount.Value * orderDetail.DisplayPrice / total;
                                else if (!orderDetail.HaveItemDiscountOrPromotion)
                                    orderDetail.DiscountOrderAmount = SelectedDiscount.DiscountAmount.Value * orderDetail.DisplayPrice / total;
                            }
                                
                        }
                        else
                            orderDetail.DiscountOrderAmount = SelectedDiscount.DiscountAmount.Value;

                        // The discount cannot exceed the line price. For example, an amount of 15
                        // on a line of 10 gives 10.
                        orderDetail.DiscountOrderAmount = Math.Min(orderDetail.DisplayPrice, orderDetail.DiscountOrderAmount);
                    }
                }
                else
                {
                    // Conditions not met, so any value set earlier in this call is cleared.
                    orderDetail.DiscountOrderAmount = 0;
                }
            }
        }

        /// <summary>
        /// Derives PriceBeforeTax, ItemTax, ActualTax and PriceAfterTax from DisplayPrice minus
        /// OrderPromotion and DiscountOrderAmount. Tax-inclusive orders take the tax out of the
        /// price, while exclusive orders add it on top.
        /// </summary>
        public void ProcessOrderDetailBeforeAndAfterTax(OrderDetail orderDetail,
                                                        bool fromRefund)
        {
            decimal discountOrderAmount = orderDetail.DiscountOrderAmount;
            if (fromRefund)
            {
                // On a refund, the discount is scaled to the returned quantity. For example, a
                // discount of 6 with Quantity 1 and OriginalQuantity 3 gives 2. A non-positive
                // product gives 0.
                discountOrderAmount = ((discountOrderAmount * orderDetail.Quantity) > 0m) ? (discountOrderAmount * orderDetail.Quantity / orderDetail.OriginalQuantity) : 0m;
            }

            orderDetail.PriceBeforeTax = orderDetail.DisplayPrice - (orderDetail.OrderPromotion + discountOrderAmount);
            if (orderDetail.PriceBeforeTax < 0)
                orderDetail.PriceBeforeTax = 0;

            // Captured before any tax is taken out, so for tax-inclusive orders PriceAfterTax is
            // the gross price.
            decimal afterTax = orderDetail.PriceBeforeTax;
            if (orderDetail.Taxable)
            {
                if (Order != null && Order.TaxInclusive)
                {
                    // The line's own rate is used when it has one or has a Tax assigned. Otherwise
                    // the order-level Tax rate applies.
                    if (orderDetail.TaxPercentage > 0 || orderDetail.Tax != null)
                    {
                        // Extracts the tax from a gross price. For example, rate 10 and price 110
                        // give 10/110*110 = 10, and PriceBeforeTax becomes 100.
                        orderDetail.ItemTax = Convert.ToDecimal(orderDetail.TaxPercentage) / (100 + Convert.ToDecimal(orderDetail.TaxPercentage)) * orderDetail.PriceBeforeTax;
                        orderDetail.ActualTax = orderDetail.ItemTax;
                    }
                    else
                    {
                        decimal p = orderDetail.PriceBeforeTax;
                        // A "before_tax" state tax type adds the discount back, so the tax is
                        // computed on the undiscounted price.
                        if (AppliedTax != null && !String.IsNullOrEmpty(AppliedTax.StateTaxType) && AppliedTax.StateTaxType.Contains("before_tax"))
                        {
                            p += discountOrderAmount;
                        }
                        orderDetail.ActualTax = Convert.ToDecimal(Tax) / (100 + Convert.ToDecimal(Tax)) * p;
                    }
                    orderDetail.PriceBeforeTax -= orderDetail.ActualTax;
                }
                else
                {

                    // With no tax on the line, the product's taxes for this outlet are scanned.
                    // Deleted ones and the order's AppliedTax are skipped. The loop does not stop
                    // early, so the last match wins.
                    if (orderDetail.Tax == null && orderDetail.Product != null && orderDetail.Product.ProductTaxes.Any())
                    {
                        // Get product's default tax
                        foreach(var pt in orderDetail.Product.ProductTaxes)
                        {
                            // Guid.Parse throws a FormatException if OutletId is not a valid GUID
                            // string.
                            if (!pt.IsDeleted && pt.OutletId == Guid.Parse(this.CommerceAppSettings.OutletId) && (AppliedTax == null || pt.TaxId != AppliedTax.TaxId))
                            {
                                orderDetail.Tax = pt.Tax;
                                orderDetail.TaxPercentage = pt.Tax.TaxRate;
                                orderDetail.OrderDetailPropertiesModel.TaxPosition = TaxPosition.OrderDetail;
                            }
                        }
                    }

                    if (orderDetail.TaxPercentage > 0 || orderDetail.Tax != null)
                    {
                        decimal p = orderDetail.PriceBeforeTax;
                        // On a refund, the base recorded as "before_tax" is rebuilt by adding the
                        // discount back.
                        if (fromRefund && !String.IsNullOrEmpty(orderDetail.OrderDetailPropertiesModel.TaxType) && orderDetail.OrderDetailPropertiesModel.TaxType == "before_tax")
                        {
                            p += discountOrderAmount;
                        }

                        // Example: rate 8 on a base of 50 gives a tax of 4.
                        orderDetail.ItemTax = Convert.ToDecimal(orderDetail.TaxPercentage) / 100 * p;
                        orderDetail.ActualTax = orderDetail.ItemTax;
                    }
                    else
                    {
                        decimal p = orderDetail.PriceBeforeTax;
                        if (AppliedTax != null && !String.IsNullOrEmpty(AppliedTax.StateTaxType) && AppliedTax.StateTaxType.Contains("before_tax"))
                        {
                            p += discountOrderAmount;
                            // Recorded on the line so that a later refund (the fromRefund branch
                            // above) uses the same pre-discount base.
                            orderDetail.OrderDetailPropertiesModel.TaxType = "before_tax";
                        }
                        orderDetail.ActualTax = Convert.ToDecimal(Tax) / 100 * p;
                    }

                    // Only exclusive tax raises the after-tax price. Non-taxable lines keep
                    // PriceAfterTax equal to PriceBeforeTax.
                    afterTax += orderDetail.ActualTax;
                }
            }

            orderDetail.PriceAfterTax = afterTax;
        }

        /// <summary>
        /// Outside the order-detail page, any line that carries a promotion or takes part in one as
        /// source or target becomes non-refundable, and so does its related OrderDetail1. On the
        /// order-detail page, the flag is left as it is.
        /// </summary>
        public void ProcessOrderDetailRefundable(OrderDetail orderDetail)
        {
            if (this.ActivePage != ActivePage.OrderDetail)
            {
                if (orderDetail.ItemPromotion > 0 || orderDetail.OrderPromotion > 0 || orderDetail.UsedAsSourcePromotion || orderDetail.UsedAsTargetPromotion)
                {
                    orderDetail.Refundable = false;
                    if (orderDetail.OrderDetail1 != null)
                    {
                        orderDetail.OrderDetail1.Refundable = false;
                    }
                }
                else
                    orderDetail.Refundable = true;
            }
        }

        public void ProcessOrderDetailCalculation2(List<OrderDetail> items, OrderDetail orderDetail, int index, decimal totalOrderPrice, bool fromRefund = false,
                                                   decimal totalOrderPriceWithoutDiscount = 0, decimal totalPriceAfterOrderPromotion = 0)
        {
            // A cancelled line in a food-and-beverage setup is zeroed and skips the discount, tax
            // and refund steps.
            if (this.IsFnB() && orderDetail.FulfillmentStatus == "cancel")
            {
                orderDetail.OrderPromotion = 0;
                orderDetail.DiscountOrderAmount = 0;
                orderDetail.PriceBeforeTax = 0;
                orderDetail.PriceAfterTax = 0;
                orderDetail.ItemTax = 0;
                orderDetail.ActualTax = 0;
                return;
            }

            // The order promotion is recomputed only outside the order-detail page. When discounts
            // may not be combined, the promotion is based on the price total without discounts,
            // and lines with their own discount get 0.
            if (this.ActivePage != ActivePage.OrderDetail)
            {
                if (!(CommerceAppSettings.GeneralSettings.CannotCombinedDiscountOrPromotion))
                    orderDetail.OrderPromotion = CalculateDiscountOrderPromotionForItem(totalOrderPrice, orderDetail, index, items);
                else if (!orderDetail.HaveItemDiscountOrPromotion)
                    orderDetail.OrderPromotion = CalculateDiscountOrderPromotionForItem(totalOrderPriceWithoutDiscount, orderDetail, index, items);
                else
                    orderDetail.OrderPromotion = 0M;


                // Only the first applied promotion's id is recorded. With none applied, the
                // existing id is kept.
                if (AppliedPromotionOrder != null && AppliedPromotionOrder.Count > 0)
                    orderDetail.OrderPromotionId = AppliedPromotionOrder.FirstOrDefault().PromotionId;

            }

            // Must run before the tax step, which reads the DiscountOrderAmount written here.
            ProcessOrderDetailDiscountOrderAmount(items, orderDetail, totalOrderPrice, fromRefund, totalOrderPriceWithoutDiscount, totalPriceAfterOrderPromotion);

            ProcessOrderDetailBeforeAndAfterTax(orderDetail, fromRefund);

            ProcessOrderDetailRefundable(orderDetail);

        }

        /// <summary>
        /// Replaces the additional-charge property that has the same Name, copying the given Amount
        /// as it is. Positions map order, subtotal and final to 0, 3 and 6. Any other value leaves
        /// the factory default.
        /// </summary>
        public void SaveOrderPropertiesFromAdditionalChargeWithEmptyId(OrderProperty additionalCharge, decimal total, decimal amount = 0)
        {
            if (Order != null && Order.Properties != null)
            {
                // Removes only the first property with a matching name.
                OrderProperty existOrder = Order.Properties.Where(o => o.Name == additionalCharge.Name).FirstOrDefault();
                if (existOrder != null)
                {
                    Order.Properties.Remove(existOrder);
                }

                OrderProperty orderProperty = EntityFactory.CreateNewOrderProperty(Order);
                orderProperty.AdditionalChargePosition = additionalCharge.AdditionalChargePosition;
                if (additionalCharge.AdditionalChargePosition == "order")
                    orderProperty.Position = 0;
                else if (additionalCharge.AdditionalChargePosition == "subtotal")
                    orderProperty.Position = 3;
                else if (additionalCharge.AdditionalChargePosition == "final")
                    orderProperty.Position = 6;

                orderProperty.Name = additionalCharge.Name;
                orderProperty.Amount = additionalCharge.Amount;
                orderProperty.Type = "additional_charge";

                Order.Properties.Add(orderProperty);
            }
        }

        /// <summary>
        /// Replaces the property tied to this AdditionalChargesId. An enabled charge is Value
        /// percent of total, for example 5 of 200 gives 10. A positive amount argument overrides
        /// that value.
        /// </summary>
        public void SaveOrderPropertiesFromAdditionalCharge(AdditionalCharge additionalCharge, decimal total, decimal amount = 0)
        {
            if (Order != null && Order.Properties != null)
            {
                OrderProperty existOrder = Order.Properties.Where(o => o.AdditionalChargeId == additionalCharge.AdditionalChargesId).FirstOrDefault();
                if (existOrder != null)
                {
                    Order.Properties.Remove(existOrder);
                }

                OrderProperty orderProperty = EntityFactory.CreateNewOrderProperty(Order);
                orderProperty.AdditionalCharge = additionalCharge;
                orderProperty.AdditionalChargeId = additionalCharge.AdditionalChargesId;
                orderProperty.AdditionalChargePosition = additionalCharge.Position;
                if (additionalCharge.Position == "order")
                    orderProperty.Position = 0;
                else if (additionalCharge.Position == "subtotal")
                    orderProperty.Position = 3;
                else if (additionalCharge.Position == "final")
                    orderProperty.Position = 6;

                orderProperty.Name = additionalCharge.Name;
                if (!additionalCharge.IsDisabled)
                    orderProperty.Amount = Convert.ToDecimal(additionalCharge.Value) * total / 100;
                if (amount > 0)
                    orderProperty.Amount = amount;
                orderProperty.Type = "additional_charge";

                Order.Properties.Add(orderProperty);
            }
        }
        /// <summary>
        /// Keeps a single "rounding" property at position 7, set from RoundingValue. The same value
        /// is mirrored into Order.RoundingAmount.
        /// </summary>
        public void SaveOrderPropertiesFromRounding()
        {
            if (Order != null && Order.Properties != null)
            {
                OrderProperty existOrder = Order.Properties.Where(o => o.Type == "rounding").FirstOrDefault();
                if (existOrder != null)
                {
                    Order.Properties.Remove(existOrder);
                }

                OrderProperty orderProperty = EntityFactory.CreateNewOrderProperty(Order);
                orderProperty.Position = 7;
                // The display name comes from localized resources, so it follows the current
                // culture.
                orderProperty.Name = Resources.GetString("Rounding");
                orderProperty.Amount = RoundingValue;
                orderProperty.Type = "rounding";

                Order.Properties.Add(orderProperty);

                Order.RoundingAmount = RoundingValue;
            }
        }
    } //ends class
}
