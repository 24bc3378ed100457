/*
 * Turns the current order into inventory changes, receipt property lines, display totals and
 * price-book prices. UpdateStockLocally walks the fulfilled details of an order, subtracts
 * consumed quantities from the first inventory record of each affected product, raises sold
 * counts, and pushes each change through the repositories.
 * SaveDiscountTaxPromotionToOrderProperties appends promotion, discount, tax and shipping lines to
 * Order.Properties. CalculateFromOrderList recomputes line prices from stored promotion data,
 * positions the stored order properties, merges and sorts them into Order.Properties, and rebuilds
 * the receipt and summary texts. UpdatePriceBook relies on LoadPriceBook to fill the PriceBooks
 * cache, re-prices every line, then calls UpdateCalculation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Services;

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
    {
        /// <summary>
        /// Adjusts stock and sold counts only for details whose FulfillmentStatus is "fulfilled".
        /// Modifier lines and top-level product lines are handled by two independent blocks.
        /// Because the try wraps the whole loop, an exception is logged and stops the remaining
        /// details, while updates already made stay applied.
        /// </summary>
        internal void UpdateStockLocally(OrderData orderData)
        {
            try
            {

            // A missing order or detail list means there is nothing to adjust; this return happens
            // inside the try and logs nothing.
            if (orderData.Order == null || orderData.Order.OrderDetails == null)
            {
                return;
            }

                foreach (var o in orderData.Order.OrderDetails)
                {
                    //Order Detail 
                    if (o.FulfillmentStatus == "fulfilled")
                    {
                        // Modifier block. It needs a parent detail id, a modifier id, a loaded
                        // modifier product and EnableTrackInventory on the modifier's properties.
                        // If any of these is missing, no modifier stock is changed.
                        if (o.ParentOrderDetailId != null && o.ProductModifierId != null && o.Modifier != null && o.Modifier.Product != null && o.Modifier.ModifierPropertiesModel != null && o.Modifier.ModifierPropertiesModel.EnableTrackInventory)
                        {
                            // Defaults to 1 when the parent can be found neither through the
                            // OrderDetail1 navigation nor by id among the same order's details.
                            int parentQuantity = 1;
                            if (o.OrderDetail1 != null)
                            {
                                parentQuantity = o.OrderDetail1.Quantity;
                            }
                            else
                            {
                                // Fallback when the parent navigation is not loaded: matches
                                // ParentOrderDetailId against sibling details of the same order.
                                var pOrderDetail = (from op in orderData.Order.OrderDetails where op.OrderDetailId == o.ParentOrderDetailId select op).FirstOrDefault();
                                if (pOrderDetail != null)
                                {
                                    parentQuantity = pOrderDetail.Quantity;
                                }
                            }

                            // A composite modifier product is not deducted itself; each included
                            // product of its bundles is deducted instead.
                            if (o.Modifier.Product.Type == "composite")
                            {
                                if (o.Modifier.Product.ProductBundles != null)
                                {
                                    foreach (ProductBundle mpb in o.Modifier.Product.ProductBundles)
                                    {
                                        // Example: modifier line quantity 1, parent quantity 2 and
                                        // modifier Quantity 3 give qty 6. A missing modifier
                                        // Quantity counts as 1. A bundle Quantity of 0.5 then
                                        // removes 3 units from the included product.
                                        double qty = o.Quantity * parentQuantity * (o.Modifier.Quantity.HasValue ? o.Modifier.Quantity.Value : 1);
                                        double cqty = mpb.Quantity * qty;

                                        if (mpb.IncludedProduct != null && mpb.IncludedProduct.ProductInventories != null)
                                        {
                                            // Only the first inventory record is adjusted, so a
                                            // product with several records changes just that one.
                                            ProductInventory prodInv = mpb.IncludedProduct.ProductInventories.FirstOrDefault();
                                            if (prodInv != null)
                                            {
                                                prodInv.UnitInStock = prodInv.UnitInStock - cqty;
                                                ProductInventoryRepository.Update(prodInv);
                                            }

                                            // The sold count is raised inside the
                                            // ProductInventories check, so an included product
                                            // without that collection gets neither change.
                                            mpb.IncludedProduct.SoldCount = mpb.IncludedProduct.SoldCount + cqty;
                                            if (ProductRepository != null)
                                            {
                                                ProductRepository.Update(mpb.IncludedProduct);
                                            }
                                        }
                                    }
                                }
                            }
                            else if (o.Modifier.Product.Type != "comboset")
                            {
                                // Covers modifier products that are neither composite nor
                                // comboset; comboset modifier products get no stock or sold-count
                                // change anywhere in this method. Uses the same quantity formula
                                // as the composite case.
                                double qty = o.Quantity * parentQuantity * (o.Modifier.Quantity.HasValue ? o.Modifier.Quantity.Value : 1);
                                if (o.Modifier.Product != null && o.Modifier.Product.ProductInventories != null)
                                {
                                    ProductInventory prodInv = o.Modifier.Product.ProductInventories.FirstOrDefault();
                                    if (prodInv != null)
                                    {

                                        prodInv.UnitInStock = prodInv.UnitInStock - qty;
                                        if (ProductRepository != null)
                                        {
                                            ProductInventoryRepository.Update(prodInv);
                                        }
                                    }
                                }

                                // The sold count rises even when the product has no inventory
                                // record.
                                if (o.Modifier.Product != null)
                                {
                                    o.Modifier.Product.SoldCount = o.Modifier.Product.SoldCount + qty;
                                    if (ProductRepository != null)
                                    {
                                        ProductRepository.Update(o.Modifier.Product);
                                    }
                                }
                            }
                        }

                        // Top-level block: no loaded parent navigation, a product present, and not
                        // a modifier line. Stock and sold count are then updated in two separate
                        // passes.
                        if (o.OrderDetail1 == null && o.Product != null && o.ProductModifierId == null)
                        {

                                // Stock pass. For comboset and composite products, each bundle
                                // entry removes pb.Quantity × line quantity from its included
                                // product instead of touching the bundle product itself.
                                if (o.Product.Type == "comboset" || o.Product.Type == "composite")
                                {
                                    if (o.Product.ProductBundles != null)
                                    {
                                        foreach (ProductBundle pb in o.Product.ProductBundles)
                                        {
                                            double cqty = pb.Quantity * o.Quantity;
                                            // Composite entries always count. Comboset entries
                                            // count only when their included product id is among
                                            // the choices stored in
                                            // MetaFieldsModel.IncludedProductsId. Example: a
                                            // comboset with entries A and B where only A was
                                            // chosen, quantity 2, and A's bundle Quantity 1
                                            // removes 2 units of A.
                                            if (o.Product.Type != "comboset" || o.MetaFieldsModel.IncludedProductsId.Contains(pb.IncludedProductId))
                                            {
                                                if (pb.IncludedProduct != null)
                                                {
                                                    // TrackInventory must be set and true; a null value
                                                    // is treated like untracked, and no stock moves.
                                                    if (pb.IncludedProduct.TrackInventory.HasValue)
                                                    {
                                                        if (pb.IncludedProduct.TrackInventory.Value && pb.IncludedProduct.ProductInventories != null)
                                                        {
                                                            ProductInventory prodInv = pb.IncludedProduct.ProductInventories.FirstOrDefault();
                                                            if (prodInv != null)
                                                            {
                                                                prodInv.UnitInStock = prodInv.UnitInStock - cqty;
                                                                if (ProductRepository != null)
                                                                {
                                                                    ProductInventoryRepository.Update(prodInv);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            else
                            {
                                // A plain product loses exactly the line quantity from its first
                                // inventory record, and only when tracked.
                                if (o.Product.TrackInventory.HasValue)
                                {
                                    if (o.Product.TrackInventory.Value && o.Product.ProductInventories != null)
                                    {
                                        ProductInventory prodInv = o.Product.ProductInventories.FirstOrDefault();
                                        if (prodInv != null)
                                        {
                                            prodInv.UnitInStock = prodInv.UnitInStock - o.Quantity;
                                            if (ProductRepository != null)
                                            {
                                                ProductInventoryRepository.Update(prodInv);
                                            }
                                        }
                                    }
                                }
                            }

                            // Sold-count pass. Bundle entries need an active included product but
                            // not tracked inventory, so sold counts can rise for products whose
                            // stock was left alone above.
                            if (o.Product.Type == "comboset" || o.Product.Type == "composite")
                            {
                                if (o.Product.ProductBundles != null)
                                {
                                        foreach (ProductBundle pb in o.Product.ProductBundles)
                                        {
                                            if (o.Product.Type != "comboset" || o.MetaFieldsModel.IncludedProductsId.Contains(pb.IncludedProductId))
                                            {
                                                if (pb.IncludedProduct != null && pb.IncludedProduct.IsActive)
                                                {
                                                    double cqty = pb.Quantity * o.Quantity;

                                                    pb.IncludedProduct.SoldCount = pb.IncludedProduct.SoldCount + cqty;
                                                    if (ProductRepository != null)
                                                    {
                                                        ProductRepository.Update(pb.IncludedProduct);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                
                            }
                            else
                            {
                                // A plain product's SoldCount rises by the line quantity whether
                                // or not its inventory is tracked.
                                o.Product.SoldCount = o.Product.SoldCount + o.Quantity;
                                if (ProductRepository != null)
                                {
                                    ProductRepository.Update(o.Product);
                                }
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The log message carries the order id so a failed adjustment can be traced to its
                // order.
                Logger.Error(string.Format("UpdateStockLocally | Error when updating stock locally | {0}", GetOrderDataId(orderData)), ex);
            }
        }

        /// <summary>
        /// Only adds lines to Order.Properties and never removes any, so each call adds another
        /// set. Positions follow the scheme CalculateFromOrderList uses: shipping 0, promotion 1,
        /// discount 2, tax 5. Any exception is swallowed, and lines added before it stay in place.
        /// </summary>
        public void SaveDiscountTaxPromotionToOrderProperties(bool fromRefund = false)
        {
            try
            {
                if (Order.Properties == null)
                {
                    Order.Properties = new List<OrderProperty>();
                }

                // Builds one promotion line for the order total. With several applied promotions,
                // the loop leaves the id and name of the last one on the line.
                if (Order.PromotionAmount > 0m)
                {
                    OrderProperty opp = EntityFactory.CreateNewOrderProperty(Order);
                    if (AppliedPromotionOrder != null)
                    {
                        foreach (Promotion p in AppliedPromotionOrder.ToList())
                        {
                            opp.PromotionId = p.PromotionId;
                            opp.Name = p.Name;
                        }
                    }

                    opp.Amount = Order.PromotionAmount;
                    opp.Type = "promotion";
                    opp.Position = 1;

                    Order.Properties.Add(opp);
                }

                // This branch reads stored order totals. It applies on the order detail page
                // unless refunding, and for web or food_delivery orders on any page. The else
                // branch reads the live editing values DiscountValue and TaxValue instead.
                if ((ActivePage == ActivePage.OrderDetail && !fromRefund) || (Order.Channel == "web" || Order.Channel == "food_delivery"))
                {
                    if (Order.Channel == "web")
                    {
                        // Web orders copy the live discount into the stored total before the
                        // check, so the stored value is not used for them.
                        Order.TotalDiscountAmount = DiscountValue;
                    }

                    if (Order.TotalDiscountAmount > 0m)
                    {
                        OrderProperty opd = EntityFactory.CreateNewOrderProperty(Order);

                        opd.Amount = Order.TotalDiscountAmount;
                        opd.Name = Resources.GetString("Discount");

                        opd.Type = "discount";
                        opd.Position = 2;
                        // Only web orders get the applied discount id and the selected discount's
                        // name; other channels keep the localized "Discount" label.
                        if (Order.Channel == "web")
                        {
                            if (AppliedDiscountId != Guid.Empty)
                            {
                                opd.DiscountId = AppliedDiscountId;
                            }

                            if (SelectedDiscount != null)
                            {
                                opd.Name = SelectedDiscount.Name;
                            }
                        }
                        Order.Properties.Add(opd);
                    }

                    // Tax lines are added only for tax-exclusive orders, where tax adds to the
                    // total. The name comes from an existing stored tax property if one exists,
                    // otherwise from the formatted "Tax" resource with Tax.
                    if (Order.TotalTaxAmount > 0m && !Order.TaxInclusive)
                    {
                        OrderProperty opt = EntityFactory.CreateNewOrderProperty(Order);
                        OrderProperty oProp = Order.OrderProperties.Where(o => o.Type == "tax").FirstOrDefault();

                        if (oProp != null)
                        {
                            opt.Name = oProp.Name;
                        }
                        else
                            opt.Name = string.Format(Resources.GetString("Tax"), Tax);

                        opt.Amount = Order.TotalTaxAmount;
                        opt.Type = "tax";
                        opt.Position = 5;

                        Order.Properties.Add(opt);
                    }
                    if (Order.Channel == "web")
                    {
                        // A web shipping fee becomes a shipping line at position 0, ahead of every
                        // other line.
                        if (Order.TotalShippingAmount.HasValue)
                        {
                            if (Order.TotalShippingAmount.Value > 0m)
                            {
                                OrderProperty o = EntityFactory.CreateNewOrderProperty(Order);
                                o.Amount = Order.TotalShippingAmount.Value;
                                o.Name = "Shipping Fee";
                                o.Type = "shipping";
                                o.Position = 0;

                                Order.Properties.Add(o);
                            }
                        }
                        if (Order.OrderProperties != null && Order.OrderProperties.Any())
                        {
                           // A stored property whose PromotionType is discount_shipping is copied
                           // as a second shipping line at position 1, with its amount copied as
                           // stored.
                           var shippingDiscountProp =  Order.OrderProperties.Where(o => o.PropertiesModel.PromotionType == "discount_shipping").FirstOrDefault();
                                if (shippingDiscountProp != null)
                                {
                                    OrderProperty o = EntityFactory.CreateNewOrderProperty(Order);
                                    o.Amount = shippingDiscountProp.Amount;
                                    o.Name = shippingDiscountProp.Name;
                                    o.Type = "shipping";
                                    o.Position = 1;

                                    Order.Properties.Add(o);
                                }
                        }
                    }
                }
                else
                {
                    // A line is created when a discount amount exists or a discount is selected. A
                    // selected discount with a zero value therefore still yields a discount line
                    // of 0.
                    if (DiscountValue > 0m || SelectedDiscount != null)
                    {
                        OrderProperty opd = EntityFactory.CreateNewOrderProperty(Order);
                        if (AppliedDiscountId != Guid.Empty)
                        {
                            opd.DiscountId = AppliedDiscountId;
                        }

                        // Name preference: the selected discount's name, then the localized label
                        // with the custom name in parentheses, then the label alone.
                        if (SelectedDiscount != null)
                        {

                            opd.Name = SelectedDiscount.Name;

                        }
                        else if (!string.IsNullOrEmpty(CustomDiscountName))
                        {
                            opd.Name = Resources.GetString("Discount") + "(" + CustomDiscountName + ")";
                        }
                        else
                        {
                            opd.Name = Resources.GetString("Discount");
                        }

                        opd.Amount = DiscountValue;
                        opd.Type = "discount";
                        opd.Position = 2;
                        Order.Properties.Add(opd);

                    }

                    if (TaxValue > 0m && !Order.TaxInclusive)
                    {
                        OrderProperty opt = EntityFactory.CreateNewOrderProperty(Order);

                        // Without an AppliedTax, the line keeps whatever name the factory gave it.
                        // With one, a custom percentage replaces the tax name, using the custom
                        // name when present and the percentage otherwise.
                        if (AppliedTax != null)
                        {
                            if (AppliedTax.TaxId != Guid.Empty)
                            {
                                opt.TaxId = AppliedTax.TaxId;
                            }
                            opt.Name = AppliedTax.Name;
                            if (CustomTaxPercentage > 0)
                            {
                                if (!string.IsNullOrEmpty(CustomTaxName))
                                {
                                    opt.Name = Resources.GetString("TaxString") + "(" + CustomTaxName + ")";
                                }
                                else
                                {
                                    opt.Name = Resources.GetString("TaxString") + " " + CustomTaxPercentage.ToString() + "%";
                                }
                            }
                            // TaxText is the summary built by GenerateTaxText in
                            // CalculateFromOrderList. When it mentions other taxes, the suffix
                            // keeps the receipt line consistent with that summary.
                            if (TaxText.Contains(Resources.GetString("OtherTax")))
                            {
                                opt.Name = opt.Name + " + " + Resources.GetString("OtherTax");
                            }
                        }


                        opt.Amount = TaxValue;
                        opt.Type = "tax";
                        opt.Position = 5;

                        Order.Properties.Add(opt);
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Rebuilds display values from stored data (detail properties and OrderProperties), not
        /// from live promotion evaluation. The three charge layout flags are cleared first, so only
        /// charge types found in this pass turn them back on.
        /// </summary>
        public void CalculateFromOrderList()
        {
            OrderAdditionalChargeLayoutVisible = false;
            FinalAdditionalChargeLayoutVisible = false;
            SubtotalAdditionalChargeLayoutVisible = false;

            if (Items == null || Order == null)
            {
                return;
            }

            foreach (OrderDetail od in Items)
            {
                // Each line needs a BasePrice value here; a null BasePrice throws
                // InvalidOperationException from .Value.
                od.OriginalPrice = od.Quantity * od.BasePrice.Value;
                // Promotion collections and amounts are recreated on every call, so repeated calls
                // do not pile up rewards.
                od.Promotions = new List<Promotion>();
                od.DiscountProductRewards = new List<DiscountProductReward>();
                od.BuyGetRewards = new List<BuyGetReward>();
                od.PromotionDiscountAmount = 0.0m;
                od.PromotionRewardAmount = 0.0m;
                od.ItemPromotion = 0.0m;

                od.UserQuantity = od.Quantity;

                if ((od.OrderDetailProperties != null) && (od.OrderDetailProperties.Count > 0))
                {

                    foreach (OrderDetailProperty odp in od.OrderDetailProperties)
                    {
                        // Properties of type discount_order are skipped, so order-level discounts
                        // never reduce a line's display price.
                        if (odp.Type != "discount_order")
                        {
                            if (odp.Promotion != null)
                            {
                                od.Promotions.Add(odp.Promotion);
                                od.ItemPromotion += odp.Amount;

                                DiscountProductReward dReward = new DiscountProductReward();

                                dReward.SourcePromotion = odp.Promotion.Clone<Promotion>();
                                dReward.ResultAmount = odp.Amount;

                                od.DiscountProductRewards.Add(dReward);

                            }
                        }

                    }
                }

                // Example: quantity 2 at base 10 gives 20; an item promotion of 5 and a discount
                // of 3 give 12. If the reductions exceed the original price, the result is clamped
                // to 0.
                od.DisplayPrice = od.OriginalPrice - (od.ItemPromotion + od.DiscountAmount);
                od.DisplayPrice = Math.Max(od.DisplayPrice, 0m);

            }

            // Sums stored promotion properties. A positive sum overwrites Order.PromotionAmount,
            // while a zero sum only hides the label and leaves PromotionAmount as it was.
            decimal totalPromotion = 0m;
            if (Order.OrderProperties != null && Order.OrderProperties.Count > 0)
            {
                foreach (OrderProperty op in Order.OrderProperties)
                {
                    if (op.Type == "promotion")
                    {
                        totalPromotion += op.Amount;
                    }
                }
            }

            if (totalPromotion > 0m)
            {
                Order.PromotionAmount = totalPromotion;
                PromotionLabelVisible = true;
            }
            else
            {
                PromotionLabelVisible = false;
            }


            if (Order.OrderProperties != null && Order.OrderProperties.Count > 0)
            {
                // Positions set the receipt order: admin fee and order-level charges 0, promotion
                // 1, discount 2, subtotal charges 3, tax 5, final charges 6, rounding 7. Unknown
                // types keep their current position. An additional charge takes its position from
                // the loaded AdditionalCharge, or from AdditionalChargePosition when that is not
                // loaded.
                foreach (OrderProperty op in Order.OrderProperties.ToList())
                {
                    if (op.Type == "promotion")
                    {
                        op.Position = 1;
                    }
                    else if (op.Type == "discount")
                    {
                        op.Position = 2;
                    }
                    else if (op.Type == "tax")
                    {
                        op.Position = 5;
                    }
                    else if (op.Type == "admin_fee")
                    {
                        OrderAdditionalChargeLayoutVisible = true;
                        op.Position = 0;
                    }
                    else if (op.Type == "additional_charge")
                    {
                        if (op.AdditionalCharge != null)
                        {
                            if (op.AdditionalCharge.Position == "order")
                            {
                                OrderAdditionalChargeLayoutVisible = true;
                                op.Position = 0;
                            }
                            else if (op.AdditionalCharge.Position == "subtotal")
                            {
                                SubtotalAdditionalChargeLayoutVisible = true;
                                op.Position = 3;
                            }
                            else if (op.AdditionalCharge.Position == "final")
                            {
                                FinalAdditionalChargeLayoutVisible = true;
                                op.Position = 6;
                            }
                        }
                        else if (op.AdditionalChargePosition == "order")
                        {
                            OrderAdditionalChargeLayoutVisible = true;
                            op.Position = 0;
                        }
                        else if (op.AdditionalChargePosition == "subtotal")
                        {
                            SubtotalAdditionalChargeLayoutVisible = true;
                            op.Position = 3;
                        }
                        else if (op.AdditionalChargePosition == "final")
                        {
                            FinalAdditionalChargeLayoutVisible = true;
                            op.Position = 6;
                        }

                    }
                    else if (op.Type == "rounding")
                    {
                        op.Position = 7;
                    }
                }
                if (Order.Properties == null)
                {
                    Order.Properties = new List<OrderProperty>();
                }
                // Stored properties are appended after whatever Order.Properties already holds;
                // nothing is removed or de-duplicated.
                foreach (OrderProperty op in Order.OrderProperties.ToList())
                {
                    Order.Properties.Add(op);
                }
            }

            if (Order.Properties != null && Order.Properties.Count > 0)
            {
                // OrderBy is a stable sort, so lines that share a position keep their insertion
                // order.
                Order.Properties = Order.Properties.OrderBy(o => o.Position).ToList();
            }

            // The receipt model is built after sorting, so it sees the lines in position order.
            Order.OrderReceiptModel = GenerateOrderReceiptModel();

            // Rounding is shown only for a non-zero amount; a null or zero amount resets the value
            // to 0 and hides the row.
            if (Order.RoundingAmount.HasValue)
            {
                if (Order.RoundingAmount.Value != 0)
                {
                    RoundingValue = Order.RoundingAmount.Value;
                    RoundingVisible = true;
                }
                else
                {
                    RoundingValue = 0;
                    RoundingVisible = false;
                }
            }
            else
            {
                RoundingValue = 0;
                RoundingVisible = false;
            }

            List<OrderDetail> itemList = Items.ToList();

            // Regenerated texts feed later calls, for example the tax naming in
            // SaveDiscountTaxPromotionToOrderProperties.
            DiscountText = GenerateDiscountText();
            TaxText = GenerateTaxText(itemList);

            OnPropertyChanged("Order");

            // Besides Order, a RefreshBinding notification is raised for bindings that listen on
            // that name.
            OnPropertyChanged("RefreshBinding");
        }

        /// <summary>
        /// Considers only amount-type discount_order promotions whose RequiredPrice is met by
        /// totalDisplayPrice. Each match overwrites AvailableOrderPromotionAmount, so the last
        /// match wins. With no match, the property keeps its previous value. Example: total 250,
        /// required 100, amount 10 gives floor(2.5) × 10 = 20 when AllowMultiple is set, and 10
        /// otherwise.
        /// </summary>
        public void CalculateAvailableOrderPromotionAmount(List<OrderDetail> items, decimal totalDisplayPrice)
        {
            if (QualifiedPromotions == null || QualifiedPromotions.Count == 0)
                return;

            decimal availableOrderPromotionAmount = totalDisplayPrice;

            foreach (Promotion p in QualifiedPromotions)
            {
                if (p.Type == "discount_order")
                {
                    var discountOrderProperty = p.PropertiesModel as DiscountOrderProperty;
                    if (discountOrderProperty != null && availableOrderPromotionAmount >= discountOrderProperty.RequiredPrice && discountOrderProperty.DiscountType == "amount")
                    {
                        if (p.PolicyModel.AllowMultiple)
                        {
                            AvailableOrderPromotionAmount = Math.Floor(availableOrderPromotionAmount / discountOrderProperty.RequiredPrice) * discountOrderProperty.Amount;
                        }
                        else
                        {
                            AvailableOrderPromotionAmount = discountOrderProperty.Amount;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set by UpdateItemCountText to the same count shown in Title.
        /// </summary>
        public int TotalItems { get; set; }

        /// <summary>
        /// Counts quantities of lines that are neither cancelled nor children of a parent line.
        /// Example: lines with quantity 2 and 1 plus a modifier child give 3 "Items". Counts of 0
        /// and 1 use the singular label.
        /// </summary>
        public void UpdateItemCountText()
        {
            int c = 0;
            var items = Items.ToList();
            foreach (OrderDetail od in items)
            {
                if (od.FulfillmentStatus != "cancel" && od.OrderDetail1 == null)
                {
                    c += od.Quantity;
                }
            }
            if (c <= 1)
            {
                Title = c.ToString() + " " + Resources.GetString("Item");
            }
            else
            {
                Title = c.ToString() + " " + Resources.GetString("Items");
            }

            TotalItems = c;
        }

        public bool IsCalculating { get; set; }
        public bool ShouldCalculatingAfterFinish { get; set; }

        /// <summary>
        /// Does nothing unless price books are enabled. Being async void, callers cannot await it,
        /// and UpdateCalculation runs only after every line has been re-priced.
        /// </summary>
        public async void UpdatePriceBook(bool forceReloadData = false)
        {
            if (Container.Current.Resolve<AppEcosystemListing>().PriceBookEnabled)
            {
                await LoadPriceBook(forceReloadData);
                List<PriceBook> priceBooks = PriceBooks;

                if (priceBooks != null && priceBooks.Count > 0)
                {
                    var orderDetails = Items.ToList();
                    foreach (OrderDetail od in orderDetails)
                    {
                        try
                        {
                            // Before a price book is reapplied, each line reverts to the base
                            // price saved in its previous price book, so books never stack on
                            // already-adjusted prices.
                            if(od.MetaFieldsModel.PriceBook != null)
                            {
                                od.BasePrice = od.MetaFieldsModel.PriceBook.OriginalBasePrice;
                                od.MetaFieldsModel.PriceBook = null;
                            }

                            // Uses the "pos" channel. An error on one line is swallowed so the
                            // remaining lines are still priced.
                            await od.ApplyPriceBook(priceBooks, "pos", Order);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    OnPropertyChanged("Items");
                }
                else
                {
                    // With no price books available, lines only revert to their original base
                    // price, dropping any previously applied book.
                    var orderDetails = Items.ToList();
                    foreach (OrderDetail od in orderDetails)
                    {
                        try
                        {
                            if(od.MetaFieldsModel.PriceBook != null)
                            {
                                od.BasePrice = od.MetaFieldsModel.PriceBook.OriginalBasePrice;
                                od.MetaFieldsModel.PriceBook = null;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    OnPropertyChanged("Items");
                }

                UpdateCalculation();
            }

        }

        public List<PriceBook> PriceBooks { get; set; }

        /// <summary>
        /// Caches active, non-deleted price books in PriceBooks and reloads only when forced or
        /// when the cache is empty. Any failure is swallowed and leaves the cache as it was, and
        /// the method returns true in every case.
        /// </summary>
        public async Task<bool> LoadPriceBook(bool force = false)
        {
            try
            {

            if (Container.Current.Resolve<cyleTec.Services.AppEcosystemListing>().PriceBookEnabled)
            {

                if (force || PriceBooks == null || PriceBooks.Count == 0)
                {
                    SelectParameter priceBookQuery = new SelectParameter();
                    priceBookQuery.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
                    priceBookQuery.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsActive", FilterOperator.IsEqualTo, true));

                    // With an outlet configured, a book qualifies when it has no outlet, is bound
                    // to this outlet, or mentions the outlet id in its Properties text.
                    if (CommerceAppSettings != null && !String.IsNullOrEmpty(CommerceAppSettings.OutletId))
                    {
                        CompositeFilterDescriptor filter = new CompositeFilterDescriptor();
                        filter.LogicalOperator = FilterCompositionLogicalOperator.Or;
                        filter.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo, null));

                        if (CommerceAppSettings.OutletId != null)
                        {
                            // Guid.Parse throws FormatException for a non-GUID outlet id. The
                            // outer catch absorbs it, and no books are loaded.
                            filter.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo, Guid.Parse(CommerceAppSettings.OutletId)));
                            filter.FilterDescriptors.Add(new FilterDescriptor("Properties", FilterOperator.StringContains, CommerceAppSettings.OutletId));
                        }

                        priceBookQuery.QueryDescriptor.FilterDescriptors.Add(filter);
                    }


                    priceBookQuery.QueryDescriptor.Includes.Add("CustomerPriceBooks");
                    priceBookQuery.QueryDescriptor.Includes.Add("CustomerPriceBooks.CustomerGroup");
                    var pbSource = await Container.Current.Resolve<IPriceBookRepository>().GetAllAsync(priceBookQuery);
                    // Books are kept in ascending Priority order.
                    PriceBooks = pbSource.Items.OrderBy(o => o.Priority).ToList();

                    // For collection-type books, the required collection is loaded through the
                    // CollectionManager before this method returns.
                    foreach (PriceBook pb in PriceBooks)
                    {
                        if (pb.Type == "collection")
                        {
                            if (pb.PropertiesModel.RequiredCollection.HasValue)
                            {
                                await this.AppViewModel.CollectionManager.GetOrLoadCollection(pb.PropertiesModel.RequiredCollection.Value);
                            }
                        }
                    }
                }

            }

            }
            catch(Exception)
            {
            }

            return true;

        }

    }
}
