/*
 * Computes an order's money values step by step: each line's prices from quantity, rewards,
 * promotions and discounts, each line's share of an order-level promotion, percentage charges at
 * the "order", "subtotal" and "final" positions, tax, and a total with optional cash rounding. The
 * methods pass results to each other only through view-model and order properties such as
 * SubtotalPrice, OrderAdditionalChargePrice, DiscountValue, PromotionPrice,
 * SubtotalAdditionalChargePrice, TaxValue and FinalAdditionalChargePrice, so each of these must be
 * current before any method that reads it runs. When ActivePage is OrderDetail, charges come from
 * those already saved in the order's OrderProperties; otherwise they come from the app settings.
 * Per-line values on OrderDetail (DisplayPrice, OrderAdditionalCharge,
 * OrderAdditionalChargePromotion, OrderPromotion) are written by some methods and summed by
 * others.
 */
namespace cyleTec.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Logging;
    using Intersoft.Fensalix.Services.Connectivity;
    using Microsoft.Threading.Tasks;
    using Intersoft.Fensalix.Services.Auth;
    using Intersoft.Fensalix.UI.Commands;
    using Intersoft.Fensalix.ViewModels;
    using cyleTec.DomainModels;
    using cyleTec.DomainModels.Commerce;

    public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
    {
        /// <summary>
        /// Calculate Discount Order Promotion For Item in that order
        /// </summary>
        /// <param name="subTotal">The subTotal value for all item in this order</param>
        /// <param name="orderDetail">current order detail item</param>
        /// <param name="index">index of this item on list</param>
        /// <param name="items">list of items in that order</param>
        /// <returns></returns>
        public decimal CalculateDiscountOrderPromotionForItem(decimal subTotal, OrderDetail orderDetail, int index, List<OrderDetail> items)
        {
            // With no qualified promotions the method returns zero before
            // OrderAdditionalChargePromotion is reset at the next step, so that field keeps any
            // value set on an earlier call.
            List<Promotion> promotions = this.QualifiedPromotions;
            if (promotions == null)
            {
                return decimal.Zero;
            }

            decimal calculatedOrderPromotion = new decimal();

            // The count decides which line counts as the last one for the amount split below. When
            // promotions cannot be combined, lines with their own discount or promotion are left
            // out of the count; for example 5 lines of which 2 have their own discount gives count
            // 3, so the last-line branch runs for any index of 2 or more.
            int count = items.Count();
            if (CommerceAppSettings.GeneralSettings.CannotCombinedDiscountOrPromotion)
            {
                count = items.Where(o => o.HaveItemDiscountOrPromotion == false).ToList().Count();
            }

            // Reset on every call that gets past the null check, so only a percentage promotion
            // that includes the charge sets this value again below.
            orderDetail.OrderAdditionalChargePromotion = decimal.Zero;

            // Each qualifying promotion assigns calculatedOrderPromotion rather than adding to it,
            // so when more than one discount_order promotion qualifies, the value from the last
            // one in the list is returned.
            foreach (var promotion in promotions)
            {
                // Promotions tied to supported payment methods are passed over until
                // ApplyPaymentPromo is true.
                if (promotion.PolicyModel != null && promotion.PolicyModel.SupportedPaymentsModel != null && promotion.PolicyModel.SupportedPaymentsModel.Any())
                {
                    if (ApplyPaymentPromo == false)
                    {
                        continue;
                    }
                }

                // A null or false filter flag means the promotion is open to every order type;
                // true requires an entry in AppliedOrderTypes whose OrderTypeId equals the order's
                // MetaFieldsModel.Status.
                if (promotion.PropertiesModel.IsApplyFilterOrderTypePromotion.HasValue)
                {
                    if (promotion.PropertiesModel.IsApplyFilterOrderTypePromotion.Value)
                    {
                        bool applicable = false;
                        if (promotion.PropertiesModel.AppliedOrderTypes.Where(x => x.OrderTypeId == this.Order.MetaFieldsModel.Status).Any())
                        {
                            applicable = true;
                        }

                        if (!applicable)
                        {
                            continue;
                        }
                    }
                }

                // Check whether this promotion can applied to Item
                if (promotion.Type == "discount_order")
                {
                    // The as-cast yields null for any other property type, and such a promotion is
                    // then ignored.
                    var props = promotion.PropertiesModel as DiscountOrderProperty;
                    if (props != null)
                    {
                        // The threshold is inclusive: a subtotal exactly equal to RequiredPrice
                        // qualifies.
                        if (subTotal >= props.RequiredPrice)
                        {
                            // An amount discount is spread over lines in proportion to price:
                            // Amount 10, subTotal 200 and DisplayPrice 50 give 10 * 50 / 200 =
                            // 2.5, capped at the line price and rounded to 3 decimals. A zero
                            // subtotal gives a zero share instead of dividing by zero.
                            if (props.DiscountType == "amount")
                            {
                                // Calculate promo for this item
                                if (subTotal > decimal.Zero)
                                    calculatedOrderPromotion = Math.Round(Math.Min(orderDetail.DisplayPrice, ((props.Amount * orderDetail.DisplayPrice) / subTotal)), 3);
                                else
                                    calculatedOrderPromotion = 0m;

                                // Patch to avoid round down issue
                                if (index >= count - 1)
                                {
                                    // The last counted line takes whatever is left of
                                    // AvailableOrderPromotionAmount, so the shares add up exactly
                                    // to the pool. For Amount 10 over three lines of 10 each, the
                                    // shares are 3.333, 3.333 and then 10 - 6.666 = 3.334.
                                    calculatedOrderPromotion = AvailableOrderPromotionAmount;
                                }

                                // The pool shrinks with each line, so lines must be passed in
                                // index order, starting from a pool that holds the full promotion
                                // amount, for the last-line remainder to be right.
                                AvailableOrderPromotionAmount -= calculatedOrderPromotion;
                            }
                            else if (props.DiscountType == "percentage")
                            {
                                // Calculate promo for this item
                                bool isDiscountExcludeAdditionalCharge = false;
                                // A store tax setting decides whether a line's order-level charge
                                // is part of the base for a percentage discount.
                                if (this.CommerceAppSettings.StoreSettings != null && this.CommerceAppSettings.StoreSettings.TaxSettingModel != null && this.CommerceAppSettings.StoreSettings.TaxSettingModel.IsDiscountExcludeAdditionalCharge)
                                {
                                    isDiscountExcludeAdditionalCharge = true;
                                }

                                // Take additional charge order level into consideration
                                if (isDiscountExcludeAdditionalCharge == false)
                                {
                                    // With Amount 10 (percent), DisplayPrice 100 and
                                    // OrderAdditionalCharge 5, the line gets 10.5 and
                                    // OrderAdditionalChargePromotion gets 0.5.
                                    // OrderAdditionalCharge must already be set, which
                                    // CalculateOrderAdditionalCharge does. The percentage path is
                                    // not rounded and does not touch
                                    // AvailableOrderPromotionAmount.
                                    calculatedOrderPromotion = ((props.Amount * (orderDetail.DisplayPrice + orderDetail.OrderAdditionalCharge)) / 100);

                                    // additional charge order level is also being applied to promo
                                    orderDetail.OrderAdditionalChargePromotion = (props.Amount * orderDetail.OrderAdditionalCharge) / 100;
                                }
                                else
                                {
                                    calculatedOrderPromotion = ((props.Amount * orderDetail.DisplayPrice) / 100);
                                }
                            }

                            // Each qualifying promotion is recorded once by PromotionId; nothing
                            // is recorded when the list is null.
                            if (AppliedPromotionOrder != null)
                            {
                                if (AppliedPromotionOrder.Where(o => o.PromotionId == promotion.PromotionId).FirstOrDefault() == null)
                                {
                                    AppliedPromotionOrder.Add(promotion);
                                }
                            }
                        }
                    }
                }
            }
            return calculatedOrderPromotion;
        }

        /// <summary>
        /// Returns the sum of Value-percent charges at the "final" position, taken on the subtotal
        /// plus tax, and shows or hides the final-charge layout. For example, SubtotalPrice 100,
        /// TaxValue 10 on a non-inclusive order and one charge of Value 5 give 5% of 110 = 5.5.
        /// Returns zero without touching the layout flag when FromAcceptPayment is true.
        /// </summary>
        public decimal CalculateFinalAdditionalCharge()
        {
            if (this.FromAcceptPayment == true)
            {
                return decimal.Zero;
            }

            decimal result = new decimal();
            // Tax is added to the base only when the order is not tax-inclusive, because inclusive
            // tax is already inside SubtotalPrice.
            decimal total = SubtotalPrice + ((this.Order != null && this.Order.TaxInclusive == true) ? decimal.Zero : TaxValue);

            if (this.CommerceAppSettings.AdditionalCharges != null)
            {
                // Outside the order detail page, charges come from settings and are filtered by
                // position and applicability; on that page, the charges already saved on the order
                // are reused as they are.
                if (ActivePage != ViewModels.ActivePage.OrderDetail)
                {
                    foreach (var additional in this.CommerceAppSettings.AdditionalCharges)
                    {
                        if (additional.Position == "final")
                        {
                            bool applicable = false;
                            // A charge limited to specific order types applies only when its
                            // non-empty OrderTypes contains the order's status and it is not
                            // disabled; any other charge applies whenever it is not disabled.
                            if (additional.PropertiesModel != null && additional.PropertiesModel.EnabledSpesificOrderTypes)
                            {
                                if (additional.PropertiesModel.OrderTypes != null && additional.PropertiesModel.OrderTypes.Any() && additional.PropertiesModel.OrderTypes.Contains(this.Order.MetaFieldsModel.Status) && !additional.IsDisabled)
                                {
                                    applicable = true;
                                }
                            }
                            else
                            {
                                if (!additional.IsDisabled)
                                    applicable = true;
                            }

                            // Each applicable charge is written to the order through
                            // SaveOrderPropertiesFromAdditionalCharge with the same base total
                            // before its amount is added.
                            if (applicable)
                            {
                                if (!this.CommerceAppSettings.GeneralSettings.EnableServiceCharge && !additional.IsDisabled)
                                {
                                    SaveOrderPropertiesFromAdditionalCharge(additional, total, decimal.Zero);
                                }
                                else
                                {
                                    SaveOrderPropertiesFromAdditionalCharge(additional, total, decimal.Zero);
                                }

                                if (!additional.IsDisabled)
                                    result += (System.Convert.ToDecimal(additional.Value) * total) / 100;
                            }
                        }
                    }
                }
                else
                {
                    // Requires a non-null Order. Saved "final" charges are saved again against the
                    // current total, and only the ones that are not disabled add to the result.
                    var existing = this.Order.OrderProperties.Where(o => o.Type == "additional_charge" &&
                                o.AdditionalChargePosition == "final").ToList();
                    foreach (var exist in existing)
                    {
                        var additional = exist.AdditionalCharge;
                        if (additional != null)
                        {
                            this.SaveOrderPropertiesFromAdditionalCharge(additional, total, decimal.Zero);
                            if (!additional.IsDisabled)
                                result += (System.Convert.ToDecimal(additional.Value) * total) / 100;
                        }
                    }
                }
            }

            // The layout shows only when a positive charge results.
            if (result > decimal.Zero)
            {
                this.FinalAdditionalChargeLayoutVisible = true;
            }
            else
            {
                this.FinalAdditionalChargeLayoutVisible = false;
            }

            return result;
        }

        /// <summary>
        /// Spreads order-position charges over the lines, writes each line's share to
        /// OrderAdditionalCharge and returns the total. Off the detail page, each line gets Value
        /// percent of its DisplayPrice for every applicable charge. On the detail page, each saved
        /// charge Amount is shared out by price: Amount 6 over lines priced 20 and 40 gives 2 and
        /// 4. Returns zero, leaving lines untouched, when FromAcceptPayment is true.
        /// </summary>
        public decimal CalculateOrderAdditionalCharge(List<OrderDetail> items)
        {
            if (this.FromAcceptPayment == true)
            {
                return decimal.Zero;
            }

            decimal result = new decimal();
            decimal totalLineItemsPrice = new decimal();
            decimal additionalCharge = new decimal();
            decimal totalOriginalPrice;

            foreach (var item in items)
            {
                totalLineItemsPrice += item.DisplayPrice;
            }

            // Original prices are needed only for the detail-page split, so they are summed only
            // there.
            totalOriginalPrice = 0m;
            if (this.ActivePage == ViewModels.ActivePage.OrderDetail)
            {
                foreach (var item in items)
                {
                    totalOriginalPrice += item.OriginalPrice;
                }
            }

            // Stays an empty list off the detail page, so the detail-page branches below then do
            // nothing.
            var existingOrderAddtionalCharge = new List<OrderProperty>();

            if (this.ActivePage == ViewModels.ActivePage.OrderDetail)
            {
                existingOrderAddtionalCharge = this.Order.OrderProperties.Where(o => o.Type == "additional_charge" &&
                            o.AdditionalChargePosition == "order").ToList();
            }

            foreach (var item in items)
            {
                additionalCharge = 0;

                // Lines get their OrderAdditionalCharge assigned only when settings hold a charge
                // list; otherwise each line keeps its previous value and the result stays zero.
                if (this.CommerceAppSettings.AdditionalCharges != null)
                {
                    if (ActivePage != ViewModels.ActivePage.OrderDetail)
                    {
                        foreach (var additional in this.CommerceAppSettings.AdditionalCharges)
                        {
                            if (additional.Position == "order")
                            {
                                // check the applicability of additional charge
                                if (additional.PropertiesModel != null && additional.PropertiesModel.EnabledSpesificOrderTypes)
                                {
                                    if (additional.PropertiesModel.OrderTypes != null && additional.PropertiesModel.OrderTypes.Any() && additional.PropertiesModel.OrderTypes.Contains(this.Order.MetaFieldsModel.Status) && !additional.IsDisabled)
                                    {
                                        additionalCharge += (System.Convert.ToDecimal(additional.Value) * item.DisplayPrice) / 100;
                                    }
                                }
                                else
                                {
                                    if (!additional.IsDisabled)
                                        additionalCharge += (System.Convert.ToDecimal(additional.Value) * item.DisplayPrice) / 100;
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (var exist in existingOrderAddtionalCharge)
                        {
                            if (exist.AdditionalCharge != null)
                            {
                                // Splits by OriginalPrice over the order's stored total when the
                                // current original prices sum to less than it. A null
                                // TotalOrderAmount makes this comparison false, so the split then
                                // uses DisplayPrice.
                                if (totalOriginalPrice < this.Order.TotalOrderAmount)
                                {
                                    additionalCharge += (exist.Amount * item.OriginalPrice) / this.Order.TotalOrderAmount.Value;
                                }
                                else if (totalLineItemsPrice != decimal.Zero)
                                {
                                    // A zero line total adds nothing here rather than dividing by
                                    // zero.
                                    additionalCharge += (exist.Amount * item.DisplayPrice) / totalLineItemsPrice;
                                }
                            }
                        }
                    }

                    item.OrderAdditionalCharge = additionalCharge;

                    result += additionalCharge;
                }
            }

            // Charges are saved once per charge, not once per line, with the sum of line prices as
            // the base. The else branch also runs off the detail page when settings hold no
            // charges, but the saved-charge list is then empty.
            if (this.ActivePage != ViewModels.ActivePage.OrderDetail && this.CommerceAppSettings.AdditionalCharges != null)
            {
                foreach (var additional in this.CommerceAppSettings.AdditionalCharges)
                {
                    if (additional.Position == "order")
                    {
                        bool applicable = false;
                        if (additional.PropertiesModel != null && additional.PropertiesModel.EnabledSpesificOrderTypes)
                        {
                            if (additional.PropertiesModel.OrderTypes != null && additional.PropertiesModel.OrderTypes.Any() && additional.PropertiesModel.OrderTypes.Contains(this.Order.MetaFieldsModel.Status) && !additional.IsDisabled)
                            {
                                applicable = true;
                            }
                        }
                        else
                        {
                            if (!additional.IsDisabled)
                                applicable = true;
                        }

                        if (applicable)
                        {
                            this.SaveOrderPropertiesFromAdditionalCharge(additional, totalLineItemsPrice, decimal.Zero);
                        }
                    }
                }
            }
            else
            {
                foreach (var exist in existingOrderAddtionalCharge)
                {
                    var additional = exist.AdditionalCharge;
                    if (additional != null)
                    {
                        this.SaveOrderPropertiesFromAdditionalCharge(additional, totalLineItemsPrice, decimal.Zero);
                    }
                }
            }

            // The layout shows only when a positive total charge results.
            if (result > decimal.Zero)
            {
                this.OrderAdditionalChargeLayoutVisible = true;
            }
            else
            {
                this.OrderAdditionalChargeLayoutVisible = false;
            }

            return result;
        }

        /// <summary>
        /// Sums each line's OrderPromotion, stores the sum on Order.PromotionAmount, which needs a
        /// non-null Order, and shows the promotion label only for a positive sum.
        /// </summary>
        public decimal CalculatePromotion(List<OrderDetail> items)
        {
            decimal result = new decimal();
            foreach (var item in items)
            {
                result += item.OrderPromotion;
            }

            this.Order.PromotionAmount = result;

            if (result > decimal.Zero)
            {
                this.PromotionLabelVisible = true;
            }
            else
            {
                this.PromotionLabelVisible = false;
            }

            return result;
        }

        /// <summary>
        /// Subtotal = line prices + order-level charges - discount - promotion + subtotal-level
        /// charges, floored at zero. For example 100 + 5 - 10 - 2.5 + 4.625 = 97.125. It reads the
        /// stored charge, discount and promotion properties, so those must be computed first.
        /// </summary>
        public decimal CalculateSubTotal(List<OrderDetail> items)
        {
            decimal result = new decimal();

            foreach (var item in items)
            {
                result += item.DisplayPrice;
            }

            result += this.OrderAdditionalChargePrice;
            result -= this.DiscountValue;
            result -= this.PromotionPrice;
            result += this.SubtotalAdditionalChargePrice;

            if (result < 0)
            {
                result = decimal.Zero;
            }

            return result;
        }

        /// <summary>
        /// Returns Value-percent charges at the "subtotal" position, taken on the line prices plus
        /// order-level charges, less discount and promotion. For example, a base of 92.5 and a 5%
        /// charge give 4.625. Returns zero when FromAcceptPayment is true.
        /// </summary>
        public decimal CalculateSubtotalAdditionalCharge(List<OrderDetail> items)
        {
            if (this.FromAcceptPayment == true)
            {
                return decimal.Zero;
            }

            decimal result = new decimal();
            decimal totalLineItemsPrice = new decimal();
            foreach (var item in items)
            {
                totalLineItemsPrice += item.DisplayPrice;
            }

            // This base leaves out SubtotalAdditionalChargePrice itself, so these charges are not
            // charged on each other.
            totalLineItemsPrice += this.OrderAdditionalChargePrice;
            totalLineItemsPrice -= this.DiscountValue;
            totalLineItemsPrice -= this.PromotionPrice;

            if (this.CommerceAppSettings.AdditionalCharges != null)
            {
                if (ActivePage != ViewModels.ActivePage.OrderDetail)
                {
                    foreach (var additional in this.CommerceAppSettings.AdditionalCharges)
                    {
                        if (additional.Position == "subtotal")
                        {
                            bool applicable = false;
                            if (additional.PropertiesModel != null && additional.PropertiesModel.EnabledSpesificOrderTypes)
                            {
                                if (additional.PropertiesModel.OrderTypes != null && additional.PropertiesModel.OrderTypes.Any() && additional.PropertiesModel.OrderTypes.Contains(this.Order.MetaFieldsModel.Status) && !additional.IsDisabled)
                                {
                                    applicable = true;
                                }
                            }
                            else
                            {
                                if (!additional.IsDisabled)
                                    applicable = true;
                            }

                            if (applicable)
                            {
                                if (!this.CommerceAppSettings.GeneralSettings.EnableServiceCharge && !additional.IsDisabled)
                                {
                                    SaveOrderPropertiesFromAdditionalCharge(additional, totalLineItemsPrice, decimal.Zero);
                                }
                                else
                                {
                                    SaveOrderPropertiesFromAdditionalCharge(additional, totalLineItemsPrice, decimal.Zero);
                                }

                                if (!additional.IsDisabled)
                                    result += (System.Convert.ToDecimal(additional.Value) * totalLineItemsPrice) / 100;
                            }
                        }
                    }
                }
                else
                {
                    // On the detail page, saved "subtotal" charges are saved again against the
                    // current base, and only the ones that are not disabled are added.
                    var existing = this.Order.OrderProperties.Where(o => o.Type == "additional_charge" &&
                                o.AdditionalChargePosition == "subtotal").ToList();
                    foreach (var exist in existing)
                    {
                        var additional = exist.AdditionalCharge;
                        if (additional != null)
                        {
                            this.SaveOrderPropertiesFromAdditionalCharge(additional, totalLineItemsPrice, decimal.Zero);

                            if (!additional.IsDisabled)
                                result += (System.Convert.ToDecimal(additional.Value) * totalLineItemsPrice) / 100;
                        }
                    }
                }
            }

            // The layout shows only when a positive charge results.
            if (result > decimal.Zero)
            {
                this.SubtotalAdditionalChargeLayoutVisible = true;
            }
            else
            {
                this.SubtotalAdditionalChargeLayoutVisible = false;
            }

            return result;
        }

        /// <summary>
        /// Sums the per-line ActualTax and adds tax on the subtotal-level and order-level charges.
        /// It can then take back tax on the part of an order discount that falls on charges, and it
        /// floors the result at zero. It reads SubtotalAdditionalChargePrice,
        /// OrderAdditionalChargePrice and SubtotalPrice, so those must be set first.
        /// </summary>
        public decimal CalculateTax(List<OrderDetail> items)
        {
            decimal result = new decimal();
            decimal divider;
            bool isDiscountExcludeAdditionalCharge;
            bool isApplyTaxAfterDiscount;

            foreach (var item in items)
            {
                result += item.ActualTax;
            }

            // The divider is 100 for exclusive tax, which turns a rate into an amount, and 100 +
            // Tax for inclusive tax, which pulls out the tax already inside a gross amount. With
            // Tax 10, an exclusive charge of 5 gives 0.5 and an inclusive charge of 5.5 gives 5.5
            // * 10 / 110 = 0.5.
            divider = new decimal(100);
            if (this.Order != null && this.Order.TaxInclusive == true)
            {
                divider = new decimal(100) + (decimal)this.Tax;
            }

            result += (SubtotalAdditionalChargePrice * System.Convert.ToDecimal(this.Tax)) / divider;

            isDiscountExcludeAdditionalCharge = false;
            if (this.CommerceAppSettings.StoreSettings != null && this.CommerceAppSettings.StoreSettings.TaxSettingModel != null && this.CommerceAppSettings.StoreSettings.TaxSettingModel.IsDiscountExcludeAdditionalCharge)
            {
                isDiscountExcludeAdditionalCharge = true;
            }

            // Order-level charge tax is added only for a positive charge total.
            if (this.OrderAdditionalChargePrice > decimal.Zero)
            {
                result += (this.OrderAdditionalChargePrice * System.Convert.ToDecimal(this.Tax)) / divider;
            }

            // apply tax after discount amount subtracted
            isApplyTaxAfterDiscount = false;
            // A StateTaxType containing "before_tax" turns on this mode. The mode skips the
            // discount reduction below and the zero-subtotal reset at the end.
            if (this.AppliedTax != null && !string.IsNullOrEmpty(this.AppliedTax.StateTaxType) && this.AppliedTax.StateTaxType.Contains("before_tax"))
            {
                isApplyTaxAfterDiscount = true;
            }

            // Tax on discounted charges is taken back only when the order has a positive
            // percentage discount, charges are part of the discount base, and at least one enabled
            // order-position charge exists.
            if (isApplyTaxAfterDiscount == false)
            {
                if (this.Order.DiscountPercentage.HasValue)
                {
                    if (this.Order.DiscountPercentage.Value > 0 && isDiscountExcludeAdditionalCharge == false)
                    {
                        var additionalCharges = this.CommerceAppSettings.AdditionalCharges == null ? null : this.CommerceAppSettings.AdditionalCharges.Where(o => o.Position == "order" && o.IsDisabled == false).ToList();
                        if (additionalCharges != null)
                        {
                            if (additionalCharges.Count > 0)
                            {
                                decimal totalDiscountOrderAmount = new decimal();
                                double totalAdditionalCharge = 0;
                                foreach (var item in items)
                                {
                                    totalDiscountOrderAmount += item.DiscountOrderAmount;
                                }

                                foreach (var additional in additionalCharges)
                                {
                                    // Removes the tax on each charge's share of the order
                                    // discount: a total order discount of 10, a charge Value of 5
                                    // and Tax 10 (exclusive) remove 10 * 0.05 * 0.1 = 0.05.
                                    result -= totalDiscountOrderAmount * (System.Convert.ToDecimal(additional.Value) / 100) *
                                        (System.Convert.ToDecimal(this.Tax) / divider);

                                    // The summed charge percentages grow the promotion's share in
                                    // the next loop.
                                    totalAdditionalCharge += additional.Value;
                                }

                                foreach (var item in items)
                                {
                                    // For example, a 10% order discount, charge percentages
                                    // summing to 5, OrderAdditionalChargePromotion 0.5 and
                                    // exclusive Tax 10 remove 0.5 * 10 * 105 / 10000 * 0.1 =
                                    // 0.00525. Only taxable lines with both a positive order
                                    // discount and a positive charge promotion count.
                                    if (item.Taxable && item.DiscountOrderAmount > decimal.Zero && item.OrderAdditionalChargePromotion > decimal.Zero)
                                    {
                                        // The order discount also falls on the promotion's share
                                        // of the charges, grown by the charges' own percentages,
                                        // and the tax on that part is taken back too.
                                        result -= item.OrderAdditionalChargePromotion * (decimal)(this.Order.DiscountPercentage.Value * (100 + totalAdditionalCharge)) / 10000m * (System.Convert.ToDecimal(this.Tax) / divider);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The reductions above can push the sum below zero, so it is floored.
            if (result < decimal.Zero)
            {
                result = decimal.Zero;
            }

            // With no before_tax mode, a zero subtotal means zero tax even if lines carry
            // ActualTax.
            if (isApplyTaxAfterDiscount == false && this.SubtotalPrice == decimal.Zero)
            {
                result = decimal.Zero;
            }


            return result;
        }

        /// <summary>
        /// Sums only lines without their own discount or promotion. This is the same filter the
        /// order-promotion split uses for its line count when promotions cannot be combined.
        /// </summary>
        public decimal CalculateTotalDisplayPriceNoDiscount(List<OrderDetail> items)
        {
            decimal result = new decimal();
            foreach (var item in items)
            {
                if (item.HaveItemDiscountOrPromotion == false)
                {
                    result += item.DisplayPrice;
                }
            }

            return result;
        }

        /// <summary>
        /// Plain sum of line DisplayPrice, with no charges, discounts or floor.
        /// </summary>
        public decimal CalculateTotalDisplayPrice(List<OrderDetail> items)
        {
            decimal result = new decimal();
            foreach (var item in items)
            {
                result += item.DisplayPrice;
            }

            return result;
        }

        /// <summary>
        /// Each line's order promotion is floored so the line cannot go below zero before its
        /// charge is added. DisplayPrice 10, OrderPromotion 12 and charge 1 give 0 + 1 = 1.
        /// </summary>
        public decimal CalculateTotalPriceAfterOrderPromotionAndOrderAdditionalCharge(List<OrderDetail> items)
        {
            decimal result = new decimal();
            foreach (var item in items)
            {
                decimal calculated = Math.Max(decimal.Zero, item.DisplayPrice - item.OrderPromotion);
                result += calculated + item.OrderAdditionalCharge;
            }

            return result;
        }

        /// <summary>
        /// Total = SubtotalPrice + FinalAdditionalChargePrice, plus TaxValue only on a
        /// non-inclusive order, then rounded to the store's cash interval. With withoutRounding or
        /// FromAcceptPayment, it returns the unrounded total and leaves RoundingValue and
        /// Order.RoundingAmount untouched.
        /// </summary>
        public decimal CalculateTotalPrice(bool withoutRounding = false)
        {
            decimal result = this.SubtotalPrice + this.FinalAdditionalChargePrice;
            if (this.Order != null && this.Order.TaxInclusive == false)
            {
                result += this.TaxValue;
            }

            if (withoutRounding || this.FromAcceptPayment == true)
            {
                return result;
            }

            // Rounding needs the setting enabled and a positive interval; otherwise the rounding
            // value is cleared and hidden.
            if (this.CommerceAppSettings.StoreSettings != null && this.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.EnableRounding && this.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.RoundingInterval > decimal.Zero)
            {
                decimal divider = this.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.RoundingInterval;
                decimal delta = result % divider;
                // Remainders that land a hair away from a whole number are snapped to the integer,
                // so a near-zero leftover does not cause a rounding adjustment.
                if (delta % 1m < 0.000000001m || delta % 1m > 0.9999999m)
                {
                    // workaround for math.remainder
                    delta = Math.Round(delta);
                }

                bool bottomExists = false;
                // "rounding_bottom" always rounds down, "rounding_up" always rounds up, and any
                // other behavior rounds to the nearest interval, with halves going up. With an
                // interval of 100, 12340 gives -40 to reach 12300, and 12360 gives +40 to reach
                // 12400. A zero or negative remainder leaves the total as it is.
                if (delta > 0)
                {
                    if (this.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.RoundingBehavior != "rounding_bottom")
                    {
                        if (this.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.RoundingBehavior == "rounding_up" || delta >= (divider / 2m))
                        {
                            bottomExists = true;
                        }
                    }

                    if (bottomExists == false)
                    {
                        this.RoundingValue = -1m * delta;
                    }
                    else
                    {
                        this.RoundingValue = divider - delta;
                    }

                    result += this.RoundingValue;
                }
                else
                {
                    this.RoundingValue = 0m;
                }

                if (this.RoundingValue != decimal.Zero)
                {
                    this.RoundingVisible = true;
                }
                else
                {
                    this.RoundingVisible = false;
                }
            }
            else
            {
                this.RoundingValue = 0m;
                this.RoundingVisible = false;
            }

            // Requires a non-null Order; the rounding adjustment is kept on the order next to the
            // total.
            this.Order.RoundingAmount = RoundingValue;
            return result;
        }

        /// <summary>
        /// Turns each buy-get reward with a positive RewardAmount into a ResultAmount and adds it
        /// to the line's PromotionRewardAmount. That field is added to, not reset, here. The reward
        /// quantity is RewardQuantity * RewardAppliedCount, and buyQuantityAmount is the promotion
        /// setup's RewardQuantity, or 1 when the setup is of another type.
        /// </summary>
        public void ProcessOrderDetailBuyGetRewardPromotion(OrderDetail orderDetail)
        {
            // Calculate buy get
            if (orderDetail.BuyGetRewards != null)
            {
                foreach (var buyget in orderDetail.BuyGetRewards)
                {
                    if (buyget.RewardAmount > decimal.Zero)
                    {
                        var setup = (buyget.SourcePromotion.PropertiesModel as BuyGetProperty);
                        var buyQuantityAmount = 1m;
                        if (setup != null)
                            buyQuantityAmount = (decimal)setup.RewardQuantity;

                        int rewardQty = buyget.RewardQuantity * buyget.RewardAppliedCount;
                        if (buyget.RewardType == 2) // amount
                        {
                            decimal rewardQuantity = (decimal)(rewardQty);

                            // For example, RewardAmount 3, RewardQuantity 2 applied twice (4
                            // units) and a setup quantity of 2 give 3 * 4 / 2 = 6.
                            buyget.ResultAmount = (decimal)((buyget.RewardAmount) * (rewardQuantity / buyQuantityAmount));
                            orderDetail.PromotionRewardAmount += buyget.ResultAmount;
                        }
                        else if (buyget.RewardType == 1) // percentages
                        {
                            if (orderDetail.Product != null)
                            {
                                int qty = rewardQty;

                                // For example, BasePrice 20, 4 reward units and RewardAmount 25
                                // give 80 * 25 / 100 = 20. A line without a Product gets nothing.
                                decimal itemLineAmount = (decimal)orderDetail.BasePrice * qty;

                                buyget.ResultAmount = (itemLineAmount * buyget.RewardAmount) / 100m;
                                orderDetail.PromotionRewardAmount += buyget.ResultAmount;
                            }
                        }
                        else if (buyget.RewardType == 3) // free
                        {
                            if (orderDetail.Product != null)
                            {
                                decimal rewardQuantity = (decimal)(rewardQty);

                                decimal itemLineAmount = (decimal)orderDetail.BasePrice * rewardQuantity;

                                // The result is the reward units' full price less RewardAmount per
                                // setup quantity, floored at zero. BasePrice 20, 4 units,
                                // RewardAmount 5 and a setup quantity of 2 give 80 - 10 = 70.
                                buyget.ResultAmount = Math.Max(decimal.Zero, itemLineAmount - (buyget.RewardAmount * (rewardQuantity / buyQuantityAmount)));

                                orderDetail.PromotionRewardAmount += buyget.ResultAmount;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The discount is the line's DiscountPercentage of the price left after item promotions,
        /// plus CustomDiscountAmount. For example, OriginalPrice 100, ItemPromotion 20 and 10% give
        /// 8, and a custom 5 makes 13. It reads OriginalPrice and ItemPromotion, so those must be
        /// set first.
        /// </summary>
        public void ProcessOrderDetailDiscountAmount(OrderDetail orderDetail, bool fromRefund)
        {
            // Calculate Item Discount
            decimal discountableAmount = Math.Max(decimal.Zero, orderDetail.OriginalPrice - orderDetail.ItemPromotion);
            orderDetail.DiscountAmount = (Convert.ToDecimal(orderDetail.DiscountPercentage) / 100) * discountableAmount;

            orderDetail.DiscountAmount += orderDetail.CustomDiscountAmount;

            if (!fromRefund)
            {
                // Outside refunds, the discount is capped at the price left after promotions, here
                // 80.
                orderDetail.DiscountAmount = Math.Min(orderDetail.OriginalPrice - orderDetail.ItemPromotion, orderDetail.DiscountAmount);
            }
            else
            {
                // For refunds with a custom discount, the discount is replaced, percentage part
                // included, by the custom amount scaled to the refunded share: custom 6, Quantity
                // 1 and OriginalQuantity 3 give 2.
                if (orderDetail.CustomDiscountAmount > decimal.Zero)
                {
                    orderDetail.DiscountAmount = orderDetail.CustomDiscountAmount * (decimal)orderDetail.Quantity / (decimal)orderDetail.OriginalQuantity;
                }
            }
        }

        /// <summary>
        /// Recomputes one line's prices in a fixed order: quantity, reward amounts, OriginalPrice,
        /// ItemPromotion, discount and DisplayPrice. Each step reads the ones before it. For
        /// example, 6 units at BasePrice 10 give 60; item promotions of 12 and a 10% discount of
        /// 4.8 leave DisplayPrice 60 - 16.8 = 43.2.
        /// </summary>
        public void ProcessOrderDetailCalculation(OrderDetail orderDetail, bool fromRefund = false)
        {
            // to process each order detail after got ItemPromotion
            if (this.IsFnB() && orderDetail.FulfillmentStatus == "cancel")
            {
                // In the FnB mode, a cancelled line has every price zeroed. The rest of the
                // calculation is skipped, so UserQuantity and the promotion fields keep their old
                // values.
                orderDetail.OriginalPrice = decimal.Zero;
                orderDetail.ItemPromotion = decimal.Zero;
                orderDetail.DiscountAmount = decimal.Zero;
                orderDetail.DisplayPrice = decimal.Zero;
                return;
            }

            // UserQuantity keeps the entered quantity, while totalQuantity is then reduced for
            // pricing.
            int totalQuantity = orderDetail.Quantity;

            orderDetail.UserQuantity = orderDetail.Quantity;

            if (orderDetail.BuyGetRewards != null)
            {
                foreach (var buyget in orderDetail.BuyGetRewards)
                {
                    if (buyget.RewardType == 0)
                    {
                        // Reward type 0 units are taken off the priced quantity: Quantity 5 with
                        // RewardQuantity 1 applied twice gives 3, and the result is floored at
                        // zero below.
                        totalQuantity -= (buyget.RewardQuantity * buyget.RewardAppliedCount);
                    }
                }
            }

            if (totalQuantity < 0)
            {
                totalQuantity = 0;
            }

            if (orderDetail.OrderDetail1 != null) // get original quantity
            {
                // When OrderDetail1 is present, the quantity is multiplied by its Quantity, so 3
                // becomes 6 for an OrderDetail1 quantity of 2.
                totalQuantity *= orderDetail.OrderDetail1.Quantity;
            }

            if (orderDetail.DiscountProductRewards != null) // if there is discount product rewards
            {
                foreach (var pdiscount in orderDetail.DiscountProductRewards)
                {
                    // PromotionDiscountAmount is added to, not reset, so it must hold its intended
                    // starting value before each call or rewards are counted again.
                    orderDetail.PromotionDiscountAmount += pdiscount.ResultAmount;
                }
            }

            if (fromRefund == false)
            {
                // For refunds, buy-get rewards are not recomputed, so PromotionRewardAmount keeps
                // whatever value it already holds.
                ProcessOrderDetailBuyGetRewardPromotion(orderDetail);
            }

            orderDetail.OriginalPrice = (decimal)totalQuantity * (decimal)orderDetail.BasePrice;

            orderDetail.ItemPromotion = orderDetail.PromotionDiscountAmount + orderDetail.PromotionRewardAmount;

            // Promotions are capped at the line's original price, so the discount base computed
            // next cannot go negative from promotions alone.
            if (orderDetail.ItemPromotion > orderDetail.OriginalPrice)
            {
                orderDetail.ItemPromotion = orderDetail.OriginalPrice;
            }

            ProcessOrderDetailDiscountAmount(orderDetail, fromRefund);

            // DisplayPrice is the line price after item promotions and discount, and the
            // order-level methods above build on it.
            orderDetail.DisplayPrice = orderDetail.OriginalPrice - (orderDetail.ItemPromotion + orderDetail.DiscountAmount);
        }
    }
}
