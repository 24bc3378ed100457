/*
 * Works out which promotions apply to the lines of an order and marks lines with their rewards,
 * inside an editable list view model over order details. ProcessPromotion2 clears each line's
 * promotion state and filters the configured promotions by weekday and by customer or customer
 * group. It then walks each line through the remaining promotions, checking time windows, usage
 * limits, payment and order-type filters, and hands buy-get and discount-product promotions to
 * their processors. The promotions it picks are stored in QualifiedPromotions. CheckPromoBundle
 * runs those again for one line with checkingOnly set, so a shortfall becomes an "add N more"
 * suggestion built by CalculatePromoBundle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;
using cyleTec.Resources;
using cyleTec.Services;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Logging;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using cyleTec.DomainModels;


namespace cyleTec.ViewModels
{
    public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
    {
        /// <summary>
        /// Resolved from the container on every access, not cached in a field, so each use goes
        /// through Container.Current.
        /// </summary>
        public CollectionManager CollectionManager
        {
            get
            {
                return Container.Current.Resolve<CollectionManager>();
            }
        }

        private string _submitLabel;
        private bool _sendToKitchenVisible;
        private bool _payVisible;
        private string _statusImageSource;
        private decimal _subTotalPrice;
        private bool _submitLayoutVisible;
        private bool _subtotalAdditionalChargeLayoutVisible;
        private decimal _subtotalAdditionalChargePrice;
        private double _tax;
        private string _taxText;
        private decimal _taxValue;
        private decimal _totalPayed;
        private decimal _totalPrice;
        private bool _totalVisible;
        private bool _isNoteVisible;
        private string _discountCode;

        private Dictionary<Guid, double> _tempQuantityDictionary;

        private bool _removeDetailVisible;
        private bool _productDetailVisible;
        private bool _placeholderVisible;
        private bool _notFoundPlaceholderVisible;
        private string _promoDetailText;
        private bool _promoDetailVisible;
        private OrderDetail _selectedOrderDetail;
        private int _promoBundleQuantity;
        private Product _promoBundleProduct;
        private decimal _promoBundlePriceBefore;
        private decimal _promoBundlePriceAfter;

        /// <summary>
        /// Set by ProcessDiscountProductPromotion3 for percentage discounts just before the
        /// per-line discount calls. MaxAmount becomes 0 when the property has no maximum, and
        /// IsUsingMaxAmount is true only when MaxAmount is above zero.
        /// </summary>
        bool IsUsingMaxAmount { get; set; }
        decimal? MaxAmount { get; set; }

        /// <summary>
        /// A non-empty RewardProduct takes priority. The line qualifies if its product is that
        /// product, or if it is a "variant" whose header's first "standard" product is that
        /// product. Only when RewardProduct is empty are the product type and the collection
        /// checked. For example, a variant line whose header's standard product has the
        /// RewardProduct id qualifies even though its own ProductId differs.
        /// </summary>
        public bool IsOrderDetailCanBeReward(OrderDetail orderDetail, BuyGetProperty property)
        {
            var isQualified = false;

            if (property.RewardProduct != Guid.Empty)
            {
                if (orderDetail.ProductId == property.RewardProduct)
                {
                    isQualified = true;
                }
                else
                {
                    var product = orderDetail.Product;

                    // Only variants are looked up through their header. A standard product that
                    // does not match RewardProduct directly never qualifies here.
                    if (product.Type == "variant")
                    {
                        if (product.ProductHeader != null && product.ProductHeader.Products != null)
                        {
                            var variant =
                                product.ProductHeader.Products.FirstOrDefault(o => o.Type == "standard");

                            if (variant != null)
                            {
                                if (variant.ProductId == property.RewardProduct)
                                {
                                    isQualified = true;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // A product-type match returns at once, so the collection is looked up only when
                // the type is empty or does not match.
                if (property.RewardProductType != Guid.Empty)
                {
                    if (orderDetail.Product.ProductTypeId == property.RewardProductType)
                    {
                        isQualified = true;
                        return isQualified;
                    }

                }

                if (property.RewardCollection != Guid.Empty)
                {
                    // When GetCollection gives null, the line simply does not qualify through the
                    // collection.
                    var collection = CollectionManager.GetCollection(property.RewardCollection);
                    if (collection != null)
                    {
                        if (CollectionManager.IsProductInCollection(collection, orderDetail.Product))
                        {
                            isQualified = true;
                        }
                    }
                }
            }

            return isQualified;
        }

        /// <summary>
        /// Read only when ApplyPaymentPromo is true. A promotion restricted to certain payments is
        /// then allowed if this list is null, empty or contains its PromotionId.
        /// </summary>
        public List<Guid> AppliedPaymentPromos { get; set; }
        public Guid AppliedPaymentPromo { get; set; }

        /// <summary>
        /// Gates every promotion whose policy lists supported payments. When false, such promotions
        /// never apply in ProcessPromotion2 or CheckPromoBundle.
        /// </summary>
        public bool ApplyPaymentPromo { get; set; }

        /// <summary>
        /// When true, ProcessPromotion2 skips any promotion that has a time-based usage limit or a
        /// count limit above zero.
        /// </summary>
        public bool DisablePromoWithUsageLimit { get; set; }

        /// <summary>
        /// Filled by ProcessPromotion2 with each promotion that passed the time and usage checks
        /// for at least one line, in first-seen order. CheckPromoBundle iterates this list.
        /// </summary>
        public List<Promotion> QualifiedPromotions { get; set; }

        /// <summary>
        /// Runs in three stages. It resets every line, builds the promotions available to this
        /// customer today, then tries those promotions line by line. A promotion's Used flag is
        /// shared across lines within one run, so a single-use promotion stops being offered once
        /// any line qualifies.
        /// </summary>
        public void ProcessPromotion2(List<OrderDetail> items)
        {
            // The view-model-level buy-get reward list is emptied along with each line's own
            // lists, so rewards from an earlier run never survive into this one.
            BuyGetRewards.Clear();

            foreach (var item in items)
            {
                item.Promotions = new List<Promotion>();
                item.DiscountProductRewards = new List<DiscountProductReward>();
                item.BuyGetRewards = new List<BuyGetReward>();

                item.PromotionDiscountAmount = 0;
                // On the order detail page the reward amount is kept, and the method returns right
                // after this reset loop. Only the other promotion fields are cleared there.
                if (ActivePage != ActivePage.OrderDetail)
                {
                    item.PromotionRewardAmount = 0;
                }

                item.UsedAsSourcePromotion = false;
                item.UsedAsTargetPromotion = false;
            }

            // From here on nothing runs on the order detail page, and QualifiedPromotions keeps
            // its previous value.
            if (ActivePage == ActivePage.OrderDetail)
            {
                return;
            }

            if (SelectedDiscount != null)
            {
                // A selected discount that overrides promotions leaves the lines reset but applies
                // no promotion.
                if (SelectedDiscount.ConditionPropertyModel.OverridePromotion)
                {
                    return;
                }
            }

            List<Promotion> promotions = null;

            // With automatic application every configured promotion is a candidate; otherwise only
            // the selected ones are. When no selection exists the method returns without changing
            // QualifiedPromotions.
            if (CommerceAppSettings.GeneralSettings.ApplyPromotionAutomatically)
            {
                promotions = CommerceAppSettings.Promotions.ToList();
            }
            else
            {
                if (CommerceAppSettings.SelectedPromotions != null)
                {
                    promotions = CommerceAppSettings.SelectedPromotions.ToList();
                }
            }

            if (promotions == null)
            {
                return;
            }

            List<Promotion> availablePromotions = new List<Promotion>();

            foreach (var item in promotions)
            {
                bool isPromotionQualified = false;

                // AppliedDate holds DayOfWeek numbers, with Sunday as 0. A null or empty list
                // means every day. On a Wednesday, today is 3, and a promotion limited to {1, 3,
                // 5} passes.
                if (item.PropertiesModel.AppliedDate != null)
                {
                    if (item.PropertiesModel.AppliedDate.Count > 0)
                    {
                        var today = (int)(DateTime.Now.DayOfWeek);
                        if (item.PropertiesModel.AppliedDate.Contains(today))
                        {
                            isPromotionQualified = true;
                        }
                    }
                    else
                    {
                        isPromotionQualified = true;
                    }
                }
                else
                {
                    isPromotionQualified = true;
                }

                if (isPromotionQualified)
                {
                    List<CustomerPromotion> customerPromotions = null;

                    // Only active customer-promotion entries count as targeting. Inactive ones are
                    // treated as if the promotion had no targeting.
                    if (item.CustomerPromotions != null && item.CustomerPromotions.Count > 0)
                    {
                        customerPromotions =
                                item.CustomerPromotions.Where(o => o.IsActive).ToList();
                    }

                    if (customerPromotions != null && customerPromotions.Count > 0)
                    {
                        // A direct match on the order's CustomerId wins. Otherwise the entries
                        // that name a group are checked, and the promotion is added once for the
                        // first group the customer belongs to.
                        if (customerPromotions.Where(o => o.CustomerId.HasValue)
                            .ToList()
                            .FirstOrDefault(o => o.CustomerId == Order.CustomerId) != null)
                        {
                            availablePromotions.Add(item);
                        }
                        else
                        {
                            foreach (var customerPromotion in customerPromotions.Where(o => o.CustomerGroupId.HasValue)
                                .ToList())
                            {
                                if (customerPromotion.CustomerGroup != null
                                    && Order.Customer != null
                                    && Order.Customer.CustomerGroups != null
                                    && Order.Customer.CustomerGroups
                                    .FirstOrDefault(o => o.CustomerGroupId == customerPromotion.CustomerGroupId) != null)
                                {
                                    availablePromotions.Add(item);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without active targeting, "all_customers" requires the order to have a
                        // customer. Any other ApplicableTo value, or none, admits the promotion
                        // even with no customer.
                        if (!string.IsNullOrEmpty(item.PropertiesModel.ApplicableTo) && item.PropertiesModel.ApplicableTo == "all_customers")
                        {
                            if (Order.Customer != null)
                            {
                                availablePromotions.Add(item);
                            }
                        }
                        else
                        {
                            availablePromotions.Add(item);
                        }
                    }
                }
            }

            // Used is reset on the available promotions only, because the same promotion objects
            // carry the flag over from earlier runs.
            foreach (var availablePromotion in availablePromotions)
            {
                availablePromotion.Used = false;
            }

            var chosenPromotions = new List<Promotion>();

            foreach (var item in items)
            {
                // Lines with OrderDetail1 set are never the driving line here. They can still be
                // counted through the pooled checks inside the processors.
                if (item.OrderDetail1 != null)
                {
                    continue;
                }

                foreach (var promotion in availablePromotions)
                {
                    if (promotion.Used)
                    {
                        continue;
                    }

                    // The window is anchored to the line's creation date, or to today when
                    // CreatedDate is unset. For example, a line created at 14:30 falls inside an
                    // 11:00–15:00 range and the promotion passes. A null or empty AppliedTime
                    // means any time.
                    bool isWithinTime = false;
                    if (promotion.PropertiesModel.AppliedTime != null)
                    {
                        if (promotion.PropertiesModel.AppliedTime.Count > 0)
                        {
                            foreach (var range in promotion.PropertiesModel.AppliedTime)
                            {
                                var startDate = (item.CreatedDate == DateTime.MinValue) ? DateTime.Today : item.CreatedDate.Date;
                                var endDate = (item.CreatedDate == DateTime.MinValue) ? DateTime.Today : item.CreatedDate.Date;

                                startDate = startDate.Add(new TimeSpan(range.Start.Hours, range.Start.Minutes, range.Start.Seconds));
                                endDate = endDate.Add(new TimeSpan(range.End.Hours, range.End.Minutes, range.End.Seconds));

                                if (item.CreatedDate >= startDate && item.CreatedDate <= endDate)
                                {
                                    isWithinTime = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            isWithinTime = true;
                        }
                    }
                    else
                    {
                        isWithinTime = true;
                    }

                    if (!isWithinTime)
                    {
                        continue;
                    }

                    // A time-based limit only matters when DisablePromoWithUsageLimit is on. A
                    // count limit matters only when it is above zero and the same switch is on.
                    if (promotion.PropertiesModel.UsageLimit != null)
                    {
                        if (promotion.PropertiesModel.UsageLimit.IsEnableTimeLimit)
                        {
                            if (DisablePromoWithUsageLimit)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if ((promotion.PropertiesModel.UsageLimit.Limit != null && promotion.PropertiesModel.UsageLimit.Limit.Value > 0))
                            {
                                if (DisablePromoWithUsageLimit)
                                {
                                    continue;
                                }
                            }
                        }
                    }

                    // A promotion is recorded as chosen once it passes the time and usage checks,
                    // whether or not it then passes the payment and order-type filters or applies
                    // to this line.
                    if (!chosenPromotions.Contains(promotion))
                    {
                        chosenPromotions.Add(promotion);
                    }

                    var canBeUsed = false;

                    // A promotion with no PolicyModel can never be used. One with a non-empty
                    // supported-payments list needs ApplyPaymentPromo, plus a match in
                    // AppliedPaymentPromos when that list has entries.
                    if (promotion.PolicyModel != null)
                    {
                        if (promotion.PolicyModel.SupportedPaymentsModel != null)
                        {
                            if (promotion.PolicyModel.SupportedPaymentsModel.Any())
                            {
                                if (ApplyPaymentPromo && (AppliedPaymentPromos == null || !AppliedPaymentPromos.Any() || AppliedPaymentPromos.Contains(promotion.PromotionId)))
                                {
                                    canBeUsed = true;
                                }
                            }
                            else
                            {
                                canBeUsed = true;
                            }
                        }
                        else
                        {
                            canBeUsed = true;
                        }
                    }
                    else
                    {
                        canBeUsed = false;
                    }

                    if (canBeUsed)
                    {
                        if (promotion.PropertiesModel.IsApplyFilterOrderTypePromotion != null && promotion.PropertiesModel.IsApplyFilterOrderTypePromotion.Value)
                        {
                            var isQualified = false;

                            // The order-type filter compares each applied order type with
                            // Order.MetaFieldsModel.Status. No match skips the promotion for this
                            // line only.
                            var checkModel = promotion.PropertiesModel.AppliedOrderTypes.Where(x => x.OrderTypeId == Order.MetaFieldsModel.Status);
                            if (checkModel.Any())
                            {
                                isQualified = true;
                            }
                            if (!isQualified)
                            {
                                continue;
                            }
                        }

                        var isQualifiedForPromo = false;
                        // Only "buy_get" and "discount_product" promotions can qualify. Any other
                        // type leaves isQualifiedForPromo false and has no effect.
                        if (promotion.Type == "buy_get")
                        {
                            isQualifiedForPromo = ProcessBuyGetPromotion2(item, promotion, promotion.PolicyModel, items);
                        }

                        if (promotion.Type == "discount_product")
                        {
                            isQualifiedForPromo = ProcessDiscountProductPromotion3(item, promotion, promotion.PolicyModel, items, false);
                        }

                        // A promotion that does not allow multiple uses is marked Used after its
                        // first success, and the Used check above skips it for all later lines.
                        if (isQualifiedForPromo && !promotion.PolicyModel.AllowMultiple)
                        {
                            promotion.Used = true;
                        }

                        // A promotion that cannot be combined with another stops the search for
                        // this line once it applies. Later lines are still processed.
                        if (isQualifiedForPromo && !promotion.PolicyModel.CanUseWithAnotherPrmootion)
                        {
                            break;
                        }
                    }
                }
            }

            QualifiedPromotions = chosenPromotions;
        }

        /// <summary>
        /// Repeats the time-window test from ProcessPromotion2 for a single line. It returns true
        /// when AppliedTime is null or empty, and false only when ranges exist and none of them
        /// contains CreatedDate.
        /// </summary>
        public bool CanUsePromoInTime(Promotion promotion, OrderDetail orderDetail)
        {
            if (promotion.PropertiesModel.AppliedTime != null)
            {
                if (promotion.PropertiesModel.AppliedTime.Count > 0)
                {
                    foreach (var range in promotion.PropertiesModel.AppliedTime)
                    {
                        var startDate =
                            (orderDetail.CreatedDate == DateTime.MinValue)
                                ? DateTime.Today
                                : orderDetail.CreatedDate.Date;
                        var endDate =
                            (orderDetail.CreatedDate == DateTime.MinValue)
                                ? DateTime.Today
                                : orderDetail.CreatedDate.Date;

                        startDate = startDate.Add(new TimeSpan(range.Start.Hours, range.Start.Minutes, range.Start.Seconds));
                        endDate = endDate.Add(new TimeSpan(range.End.Hours, range.End.Minutes, range.End.Seconds));

                        if (orderDetail.CreatedDate >= startDate && orderDetail.CreatedDate <= endDate)
                        {
                            return true;
                        }
                    }

                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Clears the bundle suggestion and then re-runs the discount-product promotions from
        /// QualifiedPromotions in checking mode for one line. Buy-get promotions are skipped here.
        /// When the requirement is already met, the processor still applies the discount; only a
        /// shortfall produces a suggestion.
        /// </summary>
        public void CheckPromoBundle(OrderDetail orderDetail, List<OrderDetail> items)
        {
            PromoDetailVisible = false;
            PromoBundleQuantity = 0;
            PromoBundleProduct = null;

            foreach (var promotion in QualifiedPromotions)
            {
                var canBeApplied = true;

                if (promotion.PolicyModel != null)
                {
                    if (promotion.PolicyModel.SupportedPaymentsModel != null)
                    {
                        // Unlike ProcessPromotion2, this check looks only at ApplyPaymentPromo and
                        // not at AppliedPaymentPromos.
                        if (promotion.PolicyModel.SupportedPaymentsModel.Any())
                        {
                            if (!ApplyPaymentPromo)
                            {
                                canBeApplied = false;
                            }
                        }
                    }
                }

                if (canBeApplied)
                {
                    var isApplied = false;

                    // When several promotions fall short, each calls CalculatePromoBundle, and the
                    // last one's text and prices are what remain.
                    if (promotion.Type == "discount_product")
                    {
                        isApplied = ProcessDiscountProductPromotion3(orderDetail, promotion, promotion.PolicyModel, items, true);
                    }

                    if (isApplied && !promotion.PolicyModel.AllowMultiple)
                    {
                        promotion.Used = true;
                    }

                    if (isApplied && !promotion.PolicyModel.CanUseWithAnotherPrmootion)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// temp is the missing quantity shown in the text, while the prices describe a single unit,
        /// since temp2 is fixed at 1. The product and its header are cloned so the suggestion can
        /// be shown without touching the line's own product objects.
        /// </summary>
        public void CalculatePromoBundle(OrderDetail orderDetail, int temp, Promotion promotion, DiscountProductProperty property)
        {
            PromoDetailText = "Add " + temp.ToString() + " " + orderDetail.ProductName + " to get " + promotion.Name;
            PromoDetailVisible = true;
            PromoBundleQuantity = temp;
            PromoBundleProduct = orderDetail.Product.Clone<Product>();
            PromoBundleProduct.ProductHeader = orderDetail.Product.ProductHeader.Clone<ProductHeader>();

            var temp2 = 1;
            decimal amount = 0;

            // For a percentage, the discount is that percentage of one unit's BasePrice. For
            // example, BasePrice 20 at 10 gives an amount of 2, so the price after is 18.
            if (property.DiscountType == "percentage")
            {
                var baseAmount = temp2 * orderDetail.BasePrice;

                amount = (Convert.ToDecimal(property.Amount) / 100) * baseAmount.Value;
            }
            else if (property.DiscountType == "specific_amount")
            {
                // With BasePrice 20, RequiredQuantity 3 and Amount 45, price is 60 and priceAfter
                // is 15. count is 1/3, so amount is 5 and PromoBundlePriceAfter becomes 20 − 5 =
                // 15.
                var price = orderDetail.BasePrice * property.RequiredQuantity;
                var amount2 = property.Amount;
                var priceAfter = price - amount2;
                var count = (decimal)temp2 / property.RequiredQuantity;
                var discountTotal = priceAfter * count;

                amount = Convert.ToDecimal(discountTotal);
            }
            else
            {
                // For any other type, Amount is spread over the required quantity. With Amount 30
                // and RequiredQuantity 3, one unit gets 10 off, so 20 becomes 10.
                amount = Convert.ToDecimal(property.Amount * ((decimal)temp2 / property.RequiredQuantity));
            }

            // The cap applies only to percentage discounts, and only when MaxAmount is set and
            // non-zero. With BasePrice 200 at 10% and MaxAmount 15, the amount is cut from 20 to
            // 15.
            if (property.MaxAmount != null)
            {
                if (property.MaxAmount != 0)
                {
                    if (property.DiscountType == "percentage")
                    {
                        amount = Math.Min(amount, property.MaxAmount.Value);
                    }
                }
            }

            PromoBundlePriceBefore = ((decimal)temp2) * orderDetail.BasePrice.Value;
            PromoBundlePriceAfter = PromoBundlePriceBefore - amount;
        }

        /// <summary>
        /// Returns false at once for a line already used as a promotion target. The requirement
        /// kinds are tried in priority order: product type, then specific product, then collection.
        /// The type and collection branches pool every eligible line in items, so the method can
        /// return true and discount other lines even when orderDetail itself is not among them. The
        /// product branch counts only orderDetail's own quantity.
        /// </summary>
        public bool ProcessDiscountProductPromotion3(OrderDetail orderDetail, Promotion promotion, PolicyModel policy, List<OrderDetail> items, bool checkingOnly = false)
        {
            if (orderDetail.UsedAsTargetPromotion)
            {
                return false;
            }

            if (promotion.PropertiesModel is DiscountProductProperty)
            {
                var property = (DiscountProductProperty)promotion.PropertiesModel;

                if (property.RequiredProductType != Guid.Empty)
                {
                    var products = new List<OrderDetail>();

                    foreach (var item in items)
                    {
                        // A pooled line must be a line with no OrderDetail1, not already a target,
                        // carry the required product type, and fall inside the promotion's time
                        // window.
                        if (item.OrderDetail1 == null
                            && !item.UsedAsTargetPromotion
                            && item.Product != null
                            && item.Product.ProductTypeId == property.RequiredProductType
                            && CanUsePromoInTime(promotion, item))
                        {
                            products.Add(item);
                        }
                    }

                    var sum = products.Sum(o => o.Quantity);
                    // availableQty is the required quantity, or the largest multiple of it when
                    // multiple uses are allowed. With a requirement of 3 and lines of 2, 2 and 3
                    // units, the sum is 7, so availableQty is 6 when multiples are allowed and 3
                    // otherwise.
                    if (sum >= property.RequiredQuantity)
                    {
                        var availableQty = property.RequiredQuantity;

                        if (policy.AllowMultiple)
                        {
                            availableQty = sum - (sum % property.RequiredQuantity);
                        }

                        int counter = 0;

                        if (property.DiscountType == "percentage")
                        {
                            MaxAmount = property.MaxAmount != null ? property.MaxAmount.Value : 0;
                            IsUsingMaxAmount = false;

                            if (MaxAmount != null && MaxAmount > 0)
                            {
                                IsUsingMaxAmount = true;
                            }
                        }

                        // Quantity is handed out greedily in list order until availableQty is used
                        // up. In the example above with 6 units, the lines get 2, 2 and 2, and the
                        // first line covers only 2 of 3 when availableQty is 3.
                        foreach (var product in products)
                        {
                            if (counter < availableQty)
                            {
                                var temp = Math.Min(product.Quantity, availableQty - counter);

                                ProcessDiscountProductPromotion3(product, property, temp, promotion);
                                counter += temp;
                            }
                        }

                        return true;

                    }
                    else
                    {
                        // On a shortfall, only checking mode builds a suggestion. With a
                        // requirement of 3 and a pooled sum of 1, the text asks to add 2.
                        if (checkingOnly)
                        {
                            var temp = property.RequiredQuantity - sum;
                            CalculatePromoBundle(orderDetail, temp, promotion, property);
                        }
                    }
                }
                else if (property.RequiredProduct != Guid.Empty)
                {
                    if (orderDetail.Product != null)
                    {
                        // For a specific product only this line's quantity counts. Five units with
                        // a requirement of 2 give availableQty 4 when multiples are allowed, and
                        // those units go to the four-argument ProcessDiscountProductPromotion2.
                        var r = Check(orderDetail.Product, property.RequiredProduct);
                        if (r)
                        {
                            if (orderDetail.Quantity >= property.RequiredQuantity)
                            {
                                var availableQty = property.RequiredQuantity;

                                if (policy.AllowMultiple)
                                {
                                    availableQty = orderDetail.Quantity - (orderDetail.Quantity % property.RequiredQuantity);
                                }

                                ProcessDiscountProductPromotion2(orderDetail, property, availableQty, promotion);
                                return true;
                            }
                            else
                            {
                                if (checkingOnly)
                                {
                                    var temp = property.RequiredQuantity - orderDetail.Quantity;
                                    CalculatePromoBundle(orderDetail, temp, promotion, property);
                                }
                            }
                        }
                    }
                }
                else if (property.RequiredCollection != Guid.Empty)
                {
                    // The collection found here is passed straight to IsProductInCollection for
                    // every line in items.
                    var collection = CollectionManager.GetCollection(property.RequiredCollection);


                    var products = new List<OrderDetail>();

                    foreach (var item in items)
                    {
                        if (item.OrderDetail1 == null
                            && !item.UsedAsTargetPromotion
                            && CollectionManager.IsProductInCollection(collection, item.Product)
                            && CanUsePromoInTime(promotion, item))
                        {
                            products.Add(item);
                        }
                    }

                    // Summing, allocation and the shortfall suggestion follow the same steps as
                    // the product-type branch, with collection membership as the filter.
                    var sum = products.Sum(o => o.Quantity);

                    if (sum >= property.RequiredQuantity)
                    {
                        var availableQty = property.RequiredQuantity;

                        if (policy.AllowMultiple)
                        {
                            availableQty = sum - (sum % property.RequiredQuantity);
                        }

                        int counter = 0;

                        if (property.DiscountType == "percentage")
                        {
                            MaxAmount = property.MaxAmount != null ? property.MaxAmount.Value : 0;
                            IsUsingMaxAmount = false;

                            if (MaxAmount != null && MaxAmount > 0)
                            {
                                IsUsingMaxAmount = true;
                            }
                        }

                        foreach (var product in products)
                        {
                            if (counter < availableQty)
                            {
                                var temp = Math.Min(product.Quantity, availableQty - counter);

                                ProcessDiscountProductPromotion3(product, property, temp, promotion);
                                counter += temp;
                            }
                        }

                        return true;

                    }
                    else
                    {
                        if (checkingOnly)
                        {
                            var temp = property.RequiredQuantity - sum;
                            CalculatePromoBundle(orderDetail, temp, promotion, property);
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A single-line form of the discount-product check. Only orderDetail's own quantity is
        /// compared with RequiredQuantity; no other lines are pooled, no time window is checked and
        /// no bundle suggestion is built. Each of the three requirement kinds computes availableQty
        /// the same way and delegates to the four-argument overload.
        /// </summary>
        public bool ProcessDiscountProductPromotion2(OrderDetail orderDetail, Promotion promotion,
            PolicyModel policy)
        {
            if (orderDetail.UsedAsTargetPromotion)
            {
                return false;
            }

            if (promotion.PropertiesModel is DiscountProductProperty)
            {
                var property = (DiscountProductProperty)promotion.PropertiesModel;

                if (property.RequiredProductType != Guid.Empty)
                {
                    if (orderDetail.Product != null)
                    {
                        // Unlike the pooled form, the product type is compared on this line alone.
                        // Four units against a requirement of 3 apply the discount to 3 units
                        // whether or not multiples are allowed, since 4 − (4 % 3) is also 3.
                        var r = orderDetail.Product.ProductTypeId == property.RequiredProductType;
                        if (r)
                        {
                            if (orderDetail.Quantity >= property.RequiredQuantity)
                            {
                                var availableQty = property.RequiredQuantity;

                                if (policy.AllowMultiple)
                                {
                                    availableQty = orderDetail.Quantity - (orderDetail.Quantity % property.RequiredQuantity);
                                }

                                ProcessDiscountProductPromotion2(orderDetail, property, availableQty, promotion);

                                return true;
                            }
                        }
                    }
                }
                else if (property.RequiredProduct != Guid.Empty)
                {
                    if (orderDetail.Product != null)
                    {
                        // Check decides whether this line's product counts as the required
                        // product. A false result ends the method with false.
                        var r = Check(orderDetail.Product, property.RequiredProduct);
                        if (r)
                        {
                            if (orderDetail.Quantity >= property.RequiredQuantity)
                            {
                                var availableQty = property.RequiredQuantity;

                                if (policy.AllowMultiple)
                                {
                                    availableQty = orderDetail.Quantity - (orderDetail.Quantity % property.RequiredQuantity);
                                }

                                ProcessDiscountProductPromotion2(orderDetail, property, availableQty, promotion);

                                return true;
                            }
                        }
                    }
                }
                else if (property.RequiredCollection != Guid.Empty)
                {
                    var collection = CollectionManager.GetCollection(property.RequiredCollection);

                    if (orderDetail.Product != null)
                    {
                        // The line's product must be in the collection and meet the quantity on
                        // its own. For example, 2 units against a requirement of 3 return false
                        // even if other lines from the same collection exist.
                        var isProductInCollection = CollectionManager.IsProductInCollection(collection, orderDetail.Product);

                        if (isProductInCollection)
                        {
                            if (orderDetail.Quantity >= property.RequiredQuantity)
                            {
                                var availableQty = property.RequiredQuantity;

                                if (policy.AllowMultiple)
                                {
                                    availableQty = orderDetail.Quantity - (orderDetail.Quantity % property.RequiredQuantity);
                                }

                                ProcessDiscountProductPromotion2(orderDetail, property, availableQty, promotion);

                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }
    }

}
