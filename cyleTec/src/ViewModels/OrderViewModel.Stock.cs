/*
 * Checks whether an order line's quantity would exceed outlet stock, keeps the cart's totals and
 * layout flags in step with its items, and builds shift stock-usage rows from fulfilled orders.
 * IsItemOutOfStock adds the requested quantity to the amount GetTempQuantityDirectory returns for
 * the product. It then subtracts the line's current quantity found in Items and compares the
 * result against the outlet inventory, going down into bundle components for composite and
 * comboset products. OnCollectionChanged and OnItemsChanged react to changes in Items, and
 * DontUpdateCalculationWhenCollectionChanged lets callers skip the recalculation.
 * GetShiftInventoryStock walks a list of orders and sums quantities of inventory-tracked products
 * into RegisterShiftStockModel rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Mvvm;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.Services.PushNotification;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.Styles;

using DomainModels = cyleTec.DomainModels;
using Commerce = cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels.Asset;
using System.Collections.Specialized;
using cyleTec.ViewModels.Helpers;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels.Extensions;

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel : EditableListViewModelBase<Commerce.OrderDetail>
    {







        /// <summary>
        /// Returns true as soon as one check fails: the main product, or any selected bundle
        /// component whose inventory rules forbid negative stock. Returns false when no product can
        /// be found or every check passes. The quantity argument is the line's new total quantity,
        /// not an increment, which is why the line's existing quantity is taken back out further
        /// down.
        /// </summary>
        public bool IsItemOutOfStock(Commerce.OrderDetail orderDetail, int quantity, Commerce.Product product = null)
        {
            // Held as a double so the directory amount and the stored line quantity can be added
            // and subtracted before the comparison with UnitInStock.
            double tempQuantity = (double)quantity;

            // The id used for the GetTempQuantityDirectory lookup comes from the explicit product
            // when one is passed. Otherwise it comes from the line itself.
            Guid? productId = orderDetail.ProductId;

            if (product != null)
            {
                productId = product.ProductId;
            }

            // A passed product takes precedence, and the line's own Product is only a fallback.
            if (product == null)
            {
                product = orderDetail.Product;
            }

            // With no product there is nothing to check against, so the line is never blocked.
            if (product == null)
            {
                return false;
            }

            // The amount GetTempQuantityDirectory returns for this product is added to the
            // requested quantity. A line with no ProductId skips this step and is checked on its
            // requested quantity alone.
            if (productId.HasValue)
            {
                tempQuantity += GetTempQuantityDirectory(productId.Value);
            }

            // If the line is already in the cart, its stored quantity is subtracted so it is not
            // counted twice. Example: requested 5, directory amount 8 that already includes this
            // line's 3, giving 5 + 8 - 3 = 10 compared against stock.
            var existedOrderDetail = Items.Where(o => o.OrderDetailId == orderDetail.OrderDetailId).FirstOrDefault();

            if (existedOrderDetail != null)
            {
                tempQuantity -= (double)existedOrderDetail.Quantity;
            }

            // Composite and comboset products are also checked component by component. These
            // component checks run before the product's own stock check, so a component shortage
            // returns true even if the parent itself is in stock.
            if (product.Type == "composite" || product.Type == "comboset")
            {
                if (product.ProductBundles != null && product.ProductBundles.Count > 0)
                {
                    // Bundles flagged IsDeleted are left out of this level's component checks.
                    foreach (var productBundle in product.ProductBundles.Where(o => !o.IsDeleted).ToList())
                    {
                        // A component is checked only when its id appears in the line's
                        // IncludedProductsId list. When the line has an OrderDetail1, every
                        // non-deleted component is checked regardless of that list.
                        if ((orderDetail.MetaFieldsModel.IncludedProductsId != null && orderDetail.MetaFieldsModel.IncludedProductsId.Contains(productBundle.IncludedProductId))
                            || orderDetail.OrderDetail1 != null)
                        {
                            // A component that is itself composite is not checked directly. Each
                            // of its own bundle children is checked, with quantities multiplied
                            // through both bundle levels.
                            if (productBundle.IncludedProduct != null && productBundle.IncludedProduct.Type == "composite")
                            {
                                if (productBundle.IncludedProduct.ProductBundles != null)
                                {
                                    foreach (var childBundle in productBundle.IncludedProduct.ProductBundles)
                                    {
                                        // Starting amount for the grandchild product, taken from
                                        // the same directory used for the main product.
                                        var includedProductQuantityInDb = GetTempQuantityDirectory(childBundle.IncludedProductId);

                                        // The share this cart line already holds of the grandchild
                                        // is removed. It is found by matching both bundle ids
                                        // among the existing line's product bundles. The share is
                                        // parentBundle.Quantity times the line's quantity, further
                                        // multiplied by the child bundle's Quantity when that
                                        // bundle is found too.
                                        if (existedOrderDetail != null && existedOrderDetail.Product != null && existedOrderDetail.Product.ProductBundles != null && existedOrderDetail.Product.ProductBundles.Count > 0)
                                        {
                                            var parentBundle = existedOrderDetail.Product.ProductBundles.Where(o => o.ProductBundleId == productBundle.ProductBundleId).FirstOrDefault();
                                            var childChildBundle = existedOrderDetail.Product.ProductBundles.Where(o => o.ProductBundleId == childBundle.ProductBundleId).FirstOrDefault();

                                            if (parentBundle != null)
                                            {
                                                double deductValue = 0;

                                                deductValue = (double)parentBundle.Quantity * (double)existedOrderDetail.Quantity;
                                                if (childChildBundle != null)
                                                {
                                                    deductValue = childChildBundle.Quantity * deductValue;
                                                }

                                                includedProductQuantityInDb -= deductValue;
                                            }
                                        }

                                        // The grandchild is only checked when TrackInventory is
                                        // true and AllowNegativeStock is explicitly false. A null
                                        // in either value skips the check, unlike the main product
                                        // below, where a null AllowNegativeStock counts as not
                                        // allowed.
                                        if (childBundle.IncludedProduct != null)
                                        {
                                            if (childBundle.IncludedProduct.TrackInventory.HasValue)
                                            {
                                                if (childBundle.IncludedProduct.TrackInventory.Value)
                                                {
                                                    if (childBundle.IncludedProduct.AllowNegativeStock.HasValue)
                                                    {
                                                        if (!childBundle.IncludedProduct.AllowNegativeStock.Value)
                                                        {
                                                            // Inventory is read for the outlet in
                                                            // CommerceAppSettings. A component with no inventory
                                                            // record at this outlet is treated as out of stock.
                                                            var inventory = childBundle.IncludedProduct.GetInventory(this.CommerceAppSettings.OutletId);

                                                            if (inventory != null)
                                                            {
                                                                var unitInStock = inventory.UnitInStock;

                                                                // Example: child bundle quantity 2, parent bundle
                                                                // quantity 1.5 and requested quantity 2 need 6
                                                                // units. With 3 already counted that is 9, which
                                                                // exceeds a stock of 8, so the line is blocked. A
                                                                // total exactly equal to stock passes.
                                                                if (((double)childBundle.Quantity * productBundle.Quantity * (double)quantity + includedProductQuantityInDb) > unitInStock)
                                                                {
                                                                    return true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                return true;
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
                                // Single-level component: its starting amount comes from the
                                // directory for the included product's id.
                                var includedProductQuantityInDb = GetTempQuantityDirectory(productBundle.IncludedProductId);

                                if (existedOrderDetail != null && existedOrderDetail.Product != null && existedOrderDetail.Product.ProductBundles != null && existedOrderDetail.Product.ProductBundles.Count > 0)
                                {
                                    // The existing line's share of this component is the matching
                                    // bundle's Quantity times the line's stored quantity, and it
                                    // is subtracted before the comparison.
                                    var childBundle = existedOrderDetail.Product.ProductBundles.Where(o => o.ProductBundleId == productBundle.ProductBundleId).FirstOrDefault();

                                    if (childBundle != null)
                                    {
                                        var deductValue = (double)childBundle.Quantity * (double)existedOrderDetail.Quantity;

                                        includedProductQuantityInDb -= deductValue;
                                    }
                                }

                                // Same rule as for grandchildren: only components with
                                // TrackInventory true and AllowNegativeStock explicitly false are
                                // checked.
                                if (productBundle.IncludedProduct != null)
                                {
                                    if (productBundle.IncludedProduct.TrackInventory.HasValue)
                                    {
                                        if (productBundle.IncludedProduct.TrackInventory.Value)
                                        {
                                            if (productBundle.IncludedProduct.AllowNegativeStock.HasValue)
                                            {
                                                if (!productBundle.IncludedProduct.AllowNegativeStock.Value)
                                                {
                                                    var inventory = productBundle.IncludedProduct.GetInventory(this.CommerceAppSettings.OutletId);

                                                    if (inventory != null)
                                                    {
                                                        var unitInStock = inventory.UnitInStock;

                                                        // Example: bundle quantity 2 and requested quantity
                                                        // 3 need 6 units. With 4 already counted that is 10,
                                                        // which is more than a stock of 9, so the line is
                                                        // out of stock. A stock of 10 would pass.
                                                        if ((productBundle.Quantity * (double)quantity + includedProductQuantityInDb) > unitInStock)
                                                        {
                                                            return true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (product != null)
            {
                // For the product itself, a null AllowNegativeStock is handled like false, so
                // stock is enforced unless negative stock is explicitly allowed. A null or false
                // TrackInventory still skips the check.
                if (product.AllowNegativeStock == null || product.AllowNegativeStock == false)
                {
                    if (product.TrackInventory.HasValue)
                    {
                        if (product.TrackInventory.Value)
                        {
                            // A tracked product with no inventory record for the current outlet is
                            // reported as out of stock.
                            var inventory = product.GetInventory(this.CommerceAppSettings.OutletId);

                            if (inventory != null)
                            {
                                var unitInStock = inventory.UnitInStock;

                                // The comparison is strict, so a total equal to the units in stock
                                // is accepted. Example: stock 10 and total 10 gives false, while
                                // total 11 gives true.
                                if (unitInStock < tempQuantity)
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            // Reached only when every applicable component and product check passed, or none
            // applied.
            return false;
        }

        /// <summary>
        /// Rebuilds the selection for food-and-beverage mode only. Outside that mode SelectedItems
        /// is left untouched.
        /// </summary>
        internal void UpdateExpressSelectedItems()
        {
            if (this.IsFnB())
            {
                if (!IsEditing)
                {
                    // When the order is not being edited, the selection is cleared entirely rather
                    // than rebuilt.
                    SelectedItems = null;
                    return;
                }

                // A new collection is assigned on each call instead of changing the existing one,
                // so SelectedItems always refers to a fresh instance.
                var result = new ObservableCollection<Commerce.OrderDetail>();

                foreach (var orderDetail in Items)
                {
                    // Only lines whose FulfillmentStatus is exactly "send_to_kitchen" are
                    // selected. Lines with any other status, or a null status, are left out.
                    if (orderDetail.FulfillmentStatus == "send_to_kitchen")
                    {
                        result.Add(orderDetail);
                    }
                }

                SelectedItems = result;
            }
        }

        /// <summary>
        /// When set, OnCollectionChanged skips the totals recalculation. Layout and visibility
        /// updates still run.
        /// </summary>
        internal bool DontUpdateCalculationWhenCollectionChanged { get; set; }

        /// <summary>
        /// Delegates to UpdateCalculation with a fixed set of flags, and is the form of
        /// recalculation triggered by collection changes.
        /// </summary>
        private void UpdateCalculationOnBackground()
        {
            UpdateCalculation(false, false, false, true, false);
        }

        /// <summary>
        /// Runs the base handling first, then recalculates totals unless suppressed. It then
        /// refreshes layout visibility, and in food-and-beverage mode also the pay and
        /// send-to-kitchen visibility.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            if (!DontUpdateCalculationWhenCollectionChanged)
            {
                UpdateCalculationOnBackground();
            }

            // Called on every collection change, including when the recalculation is suppressed,
            // so layout visibility still follows the item list.
            UpdateLayoutVisibility();

            if (this.IsFnB())
            {
                this.UpdatePayAndSendToKitchennVisibility(false);
            }
        }

        /// <summary>
        /// After the base handling, an empty item list puts the view into its no-sale state. A
        /// non-empty list leaves these flags unchanged here.
        /// </summary>
        protected override void OnItemsChanged(IEnumerable<Commerce.OrderDetail> items)
        {
            base.OnItemsChanged(items);

            // Count() enumerates Items through LINQ to test for emptiness.
            if (Items.Count() == 0)
            {
                // For an empty cart, the note, pay and submit layouts are hidden and the no-sale
                // layout is shown. The subtotal and custom discount are zeroed so no stale totals
                // remain on screen.
                this.NoteLayoutVisible = false;
                this.NoSaleLayoutVisible = true;
                this.PayVisible = false;
                this.SubmitLayoutVisible = false;
                this.SubtotalPrice = 0M;
                this.CustomDiscountAmount = 0M;
            }
        }

        /// <summary>
        /// Clears the cart through ExecuteClearCart, passing true.
        /// </summary>
        public void Reset()
        {
            ExecuteClearCart(true);
        }

        /// <summary>
        /// Builds a one-line text identifying an order by its id and reference, meant for display
        /// or logging.
        /// </summary>
        public string GetOrderDataId(OrderData orderData)
        {
            try
            {
                if (orderData.Order != null)
                {
                    return string.Format("Order Id : {0} | Order Ref : {1}", orderData.Order.OrderId, orderData.Order.OrderReference);
                }
                else
                {
                    // An OrderData without an Order yields this fixed text instead of an
                    // exception.
                    return "Order is null";
                }
            }
            catch (Exception e)
            {
                // Any exception, including the NullReferenceException raised when orderData itself
                // is null, is returned as its message. The method therefore does not throw.
                return e.Message;
            }
        }

        /// <summary>
        /// Sums stock used by fulfilled lines into RegisterShiftStockModel rows, merging lines that
        /// share a product name, and order type when the by-order-type setting is on. Modifier
        /// lines, composite and comboset lines, and plain products are each expanded differently.
        /// </summary>
        public List<Commerce.RegisterShiftStockModel> GetShiftInventoryStock(List<Commerce.Order> orders)
        {
            // Created outside the try block so that whatever rows were built before an exception
            // are still returned.
            List<Commerce.RegisterShiftStockModel> result = new List<Commerce.RegisterShiftStockModel>();
            try
            {
                // A null orders list throws inside the try block and results in an empty list.
                foreach (var order in orders)
                {
                    // An order with no details is skipped, and processing moves on to the next
                    // order.
                    if (order == null || order.OrderDetails == null)
                    {
                        continue;
                    }

                    // Only orders with no fulfillment records are counted. Orders that have any
                    // Fulfillments add nothing to the result.
                    if (order.Fulfillments == null || order.Fulfillments.Count <= 0)
                    {
                        foreach (var orderDetail in order.OrderDetails)
                        {
                            // Only lines whose FulfillmentStatus is exactly "fulfilled" contribute
                            // stock.
                            if (orderDetail.FulfillmentStatus == "fulfilled")
                            {
                                // Child lines that carry a modifier count the modifier's linked
                                // product. This requires the modifier to have a product,
                                // properties and EnableTrackInventory set.
                                if (orderDetail.ParentOrderDetailId != null)
                                {
                                    if (orderDetail.ProductModifierId != null)
                                    {
                                        var modifier = orderDetail.Modifier;

                                        if (modifier != null)
                                        {
                                            if (modifier.Product != null && modifier.ModifierPropertiesModel != null && modifier.ModifierPropertiesModel.EnableTrackInventory)
                                            {
                                                // The modifier's quantity is multiplied by its
                                                // parent line's quantity. The parent is taken from
                                                // OrderDetail1 or looked up by ParentOrderDetailId
                                                // within the same order, and the value stays 1 when
                                                // neither is found.
                                                int parentQuantity = 1;

                                                if (orderDetail.OrderDetail1 != null)
                                                {
                                                    parentQuantity = orderDetail.OrderDetail1.Quantity;
                                                }
                                                else
                                                {
                                                    var parentOrder = order.OrderDetails.Where(o => o.OrderDetailId == orderDetail.ParentOrderDetailId).FirstOrDefault();

                                                    if (parentOrder != null)
                                                    {
                                                        parentQuantity = parentOrder.Quantity;
                                                    }
                                                }

                                                // A composite modifier product is broken down into
                                                // its bundle components, and each component gets its
                                                // own row.
                                                if (modifier.Product.Type == "composite")
                                                {
                                                    if (modifier.Product.ProductBundles != null)
                                                    {
                                                        foreach (Commerce.ProductBundle productBundle in modifier.Product.ProductBundles)
                                                        {
                                                            // Example: modifier line quantity 2, parent quantity
                                                            // 3 and a null modifier Quantity, which counts as 1,
                                                            // give 6. A bundle quantity of 0.5 then records 3
                                                            // units of the component.
                                                            double clearQuantity = (double)orderDetail.Quantity * parentQuantity * (double)(modifier.Quantity == null ? 1 : modifier.Quantity);
                                                            double quantity = (double)productBundle.Quantity * clearQuantity;

                                                            // A component is counted only when it has at least
                                                            // one ProductInventories entry. Its TrackInventory
                                                            // value is not consulted on this path.
                                                            if (productBundle.IncludedProduct != null && productBundle.IncludedProduct.ProductInventories != null && productBundle.IncludedProduct.ProductInventories.FirstOrDefault() != null)
                                                            {
                                                                // Bundle components are merged into report rows by
                                                                // product name, and also by order type when the
                                                                // by-order-type setting is on.
                                                                var item = result.Where(o => o.ProductName == productBundle.IncludedProduct.ProductHeader.Name && (!this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType || o.OrderType == orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper())).FirstOrDefault();

                                                                if (item != null)
                                                                {
                                                                    // When the by-order-type setting is on, a different
                                                                    // order type gets its own row instead of being
                                                                    // merged. The type label is the detail's Status with
                                                                    // underscores turned into spaces, in upper case, so
                                                                    // "dine_in" becomes "DINE IN". A row with the same
                                                                    // name and order type is merged into.
                                                                    if(this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType &&  item.OrderType != orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper()){
                                                                        var orderType = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                                        result.Add(new Commerce.RegisterShiftStockModel(productBundle.IncludedProduct, quantity, productBundle.IncludedProduct.ProductHeader.Name, orderDetail.ProductVariantName, orderDetail.ComboSet){
                                                                            OrderType = orderType
                                                                        });
                                                                    }else{
                                                                        item.Quantity += quantity;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    var orderType = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                                    result.Add(new Commerce.RegisterShiftStockModel(productBundle.IncludedProduct, quantity, productBundle.IncludedProduct.ProductHeader.Name, orderDetail.ProductVariantName, orderDetail.ComboSet){
                                                                        OrderType = orderType
                                                                    });
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (modifier.Product.Type != "comboset")
                                                {
                                                    // Same product of line, parent and modifier
                                                    // quantities as for composites, without a bundle
                                                    // factor. Example: 1 × 2 × 1 = 2.
                                                    double quantity = (double)orderDetail.Quantity * parentQuantity * (double)(modifier.Quantity == null ? 1 : modifier.Quantity);

                                                    if (modifier.Product != null && modifier.Product.ProductInventories != null && modifier.Product.ProductInventories.FirstOrDefault() != null)
                                                    {
                                                        // Merged by the modifier product's header name, and
                                                        // by the same order-type label when that setting is
                                                        // on.
                                                        var item = result.Where(o => o.ProductName == modifier.Product.ProductHeader.Name && (!this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType || o.OrderType == orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper())).FirstOrDefault();

                                                        if (item != null)
                                                        {
                                                            if(this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType &&  item.OrderType != orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper()){
                                                                var orderType = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                                result.Add(new Commerce.RegisterShiftStockModel(modifier.Product, quantity, modifier.Product.ProductHeader.Name, orderDetail.ProductVariantName, orderDetail.ComboSet){
                                                                    OrderType = orderType
                                                                });
                                                            }else{
                                                                item.Quantity += quantity;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            var orderType = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                            result.Add(new Commerce.RegisterShiftStockModel(modifier.Product, quantity, modifier.Product.ProductHeader.Name, orderDetail.ProductVariantName, orderDetail.ComboSet){
                                                                OrderType = orderType
                                                            });
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Top-level lines with no OrderDetail1 and no modifier are counted
                                // from their own product. Modifier lines handled above do not
                                // reach this block.
                                if (orderDetail.OrderDetail1 == null && orderDetail.Product != null)
                                {
                                    if (orderDetail.ProductModifierId == null)
                                    {
                                        // Composite and comboset lines are expanded from the child
                                        // products stored in the line's DetailModel, not from the
                                        // product's current bundle definitions.
                                        if (orderDetail.Product.Type == "comboset" || orderDetail.Product.Type == "composite")
                                        {
                                            if (orderDetail.OrderDetailPropertiesModel.DetailModel != null && orderDetail.OrderDetailPropertiesModel.DetailModel.ChildProducts != null && orderDetail.OrderDetailPropertiesModel.DetailModel.ChildProducts.Any())
                                            {
                                                // If ProductRepository is not a
                                                // Commerce.ProductRepository, the cast yields null
                                                // and the line's child products are skipped
                                                // entirely.
                                                var productRepository = ProductRepository as Commerce.ProductRepository;

                                                foreach (var model in orderDetail.OrderDetailPropertiesModel.DetailModel.ChildProducts)
                                                {
                                                    if (productRepository != null)
                                                    {
                                                        // Each child is looked up by id in the repository's
                                                        // entity container. A child that cannot be found
                                                        // adds no row of its own, but its grandchildren are
                                                        // still processed.
                                                        var product = productRepository.EntityContainer.GetEntity<Commerce.Product>(model.ProductId);

                                                        if (product != null)
                                                        {
                                                            if (product.TrackInventory.HasValue)
                                                            {
                                                                if (product.TrackInventory.Value)
                                                                {
                                                                    // The child's stored Quantity is used as it is. This
                                                                    // path does not multiply it by the line's quantity.
                                                                    var qty = (double)model.Quantity;
                                                                    // Child rows merge on the child's product name as
                                                                    // stored in the model, with no variant check.
                                                                    var item = result.Where(o => o.ProductName == model.ProductName && (!this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType || o.OrderType == orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper())).FirstOrDefault();

                                                                    if (item != null)
                                                                    {
                                                                        if(this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType &&  item.OrderType != orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper()){
                                                                            var orderType = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                                            // The child's own name is passed both as the product
                                                                            // name and as the fifth constructor argument,
                                                                            // instead of the line's ComboSet value.
                                                                            result.Add(new Commerce.RegisterShiftStockModel(product, qty, model.ProductName, orderDetail.ProductVariantName, model.ProductName){
                                                                                OrderType = orderType
                                                                            });
                                                                        }else{
                                                                            item.Quantity += qty;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        var orderType = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                                        result.Add(new Commerce.RegisterShiftStockModel(product, qty, model.ProductName, orderDetail.ProductVariantName, model.ProductName){
                                                                            OrderType = orderType
                                                                        });
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        // Grandchildren are processed whether or not the
                                                        // child product was found or tracked.
                                                        if (model.ChildProducts != null && model.ChildProducts.Any())
                                                        {
                                                            foreach (var grandChildModel in model.ChildProducts)
                                                            {
                                                                var grandChildProduct = productRepository.EntityContainer.GetEntity<Commerce.Product>(grandChildModel.ProductId);

                                                                if (grandChildProduct != null)
                                                                {
                                                                    if (grandChildProduct.TrackInventory.HasValue)
                                                                    {
                                                                        if (grandChildProduct.TrackInventory.Value)
                                                                        {
                                                                            var comboQty = (double)grandChildModel.Quantity;
                                                                            // Grandchild rows are matched on their Comboset
                                                                            // value against the grandchild's name rather than on
                                                                            // ProductName. They are created with an empty
                                                                            // product name, so they are kept apart from rows
                                                                            // built above.
                                                                            var comboItem = result.Where(o => o.Comboset == grandChildModel.ProductName && (!this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType || o.OrderType == orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper())).FirstOrDefault();

                                                                            if (comboItem != null)
                                                                            {
                                                                                if(this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType &&  comboItem.OrderType != orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper()){
                                                                                    
                                                                                    var orderType = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                                                    result.Add(new Commerce.RegisterShiftStockModel(grandChildProduct, comboQty, string.Empty, orderDetail.ProductVariantName, grandChildModel.ProductName){
                                                                                        OrderType = orderType
                                                                                    });
                                                                                }else{
                                                                                    comboItem.Quantity += comboQty;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                var orderType = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                                                result.Add(new Commerce.RegisterShiftStockModel(grandChildProduct, comboQty, string.Empty, orderDetail.ProductVariantName, grandChildModel.ProductName){
                                                                                    OrderType = orderType
                                                                                });
                                                                            }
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
                                            // A plain product counts only when TrackInventory is
                                            // true and it has at least one inventory record.
                                            if (orderDetail.Product.TrackInventory.HasValue)
                                            {
                                                if (orderDetail.Product.TrackInventory.Value)
                                                {
                                                    if (orderDetail.Product.ProductInventories != null && orderDetail.Product.ProductInventories.FirstOrDefault() != null)
                                                    {
                                                        // Plain products also merge on the variant name, so
                                                        // different variants of one product get separate
                                                        // rows.
                                                        var item = result.Where(o => o.ProductName == orderDetail.ProductName && o.ProductVariant == orderDetail.ProductVariantName && (!this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType || o.OrderType == orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper())).FirstOrDefault();

                                                        if (item != null)
                                                        {
                                                            if(this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType &&  item.OrderType != orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper()){
                                                                var orderType = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                                result.Add(new Commerce.RegisterShiftStockModel(orderDetail.Product, (double)orderDetail.Quantity, orderDetail.ProductName, orderDetail.ProductVariantName, orderDetail.ComboSet){
                                                                    OrderType = orderType
                                                                });
                                                            }else{
                                                                // The line's quantity is added to the existing row
                                                                // unchanged, with no parent or bundle factor.
                                                                item.Quantity += orderDetail.Quantity;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            var orderType = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                            result.Add(new Commerce.RegisterShiftStockModel(orderDetail.Product, (double)orderDetail.Quantity, orderDetail.ProductName, orderDetail.ProductVariantName, orderDetail.ComboSet){
                                                                OrderType = orderType
                                                            });
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // An exception anywhere in the loop ends processing silently, and the rows built
            // before it are returned.
            return result;
        }
    }
}
