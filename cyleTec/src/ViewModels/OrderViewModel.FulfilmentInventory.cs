/*
 * Turns a list of OrderDetail rows into stock tallies. Each method returns a new list of
 * RegisterShiftStockModel entries, one per tracked product, and each entry's Quantity sums what
 * the fulfilled rows account for. Both methods walk the rows once and run two independent checks
 * per row. The first handles modifier rows that point to a parent row. The second handles rows
 * with no OrderDetail1, and expands composite and comboset products into their bundled products.
 * GetFulfilmentInventorySold can split entries by normalized order type and tags each entry with
 * it, while CheckInventoryRefunded keys on product alone and counts refunded units for plain
 * products; neither keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Logging;
using cyleTec.DomainModels.Pos;
using cyleTec.DomainModels;
using cyleTec.ViewModels;
using cyleTec.DomainModels.Commerce;
namespace cyleTec.ViewModels
{
    public partial class OrderViewModel:EditableListViewModelBase<OrderDetail>
    {
        /// <summary>
        /// Returns the units consumed by fulfilled rows for each tracked product. When a later row
        /// names a product that is already listed, its units go into that entry instead of a new
        /// one. The order of orderDetails therefore changes the order of entries but not their
        /// totals. An empty input returns an empty list.
        /// </summary>
        public List<RegisterShiftStockModel> GetFulfilmentInventorySold(List<OrderDetail> orderDetails)
        {
            // Every branch below looks up and adds to this one accumulator. What a row adds
            // depends on the entries created by rows processed earlier.
            var inventorySold = new List<RegisterShiftStockModel>();
            // Any exception inside the loop lands in the empty catch at the end, and the entries
            // built so far are returned. Examples are a null MetaFieldsModel.Status, a null
            // ProductHeader on a product being added, or a null orderDetails, which returns an
            // empty list.
            try
            {
                foreach (var orderDetail in orderDetails)
                {
                    // The comparison is ordinal and case-sensitive. Only the exact lowercase value
                    // "fulfilled" counts, and any other value, including null, skips the row
                    // entirely.
                    if (orderDetail.FulfillmentStatus == "fulfilled")
                    {
                        // First check: a row is treated as a modifier row only if both
                        // ParentOrderDetailId and ProductModifierId are set. This check and the
                        // OrderDetail1 check further down are not exclusive. The later path,
                        // though, requires ProductModifierId to be null, so a modifier row adds
                        // nothing there.
                        if (orderDetail.ParentOrderDetailId != null)
                        {
                            if (orderDetail.ProductModifierId != null)
                            {

                                var modifier = orderDetail.Modifier;
                                // The modifier must have a Product and a ModifierPropertiesModel
                                // with EnableTrackInventory set, or the row adds nothing here. On
                                // this path that flag is the only tracking switch read; no
                                // product's TrackInventory is checked.
                                if (modifier != null && modifier.Product != null&&modifier.ModifierPropertiesModel!=null && modifier.ModifierPropertiesModel.EnableTrackInventory)
                                {
                                    // Parent multiplier. It stays 1 when OrderDetail1 is null and
                                    // no row in orderDetails has an OrderDetailId equal to
                                    // ParentOrderDetailId. A missing parent therefore counts the
                                    // modifier as if its parent were ordered once.
                                    var modifierQty = 1;
                                    if (orderDetail.OrderDetail1 != null)
                                    {
                                        modifierQty = orderDetail.OrderDetail1.Quantity;
                                    }
                                    else
                                    {
                                        // The search covers the whole input list, not only rows
                                        // already visited. A parent listed after its modifier is
                                        // still found, and the first match wins.
                                        var parentOrder =
                                            orderDetails.FirstOrDefault(
                                                o => o.OrderDetailId == orderDetail.ParentOrderDetailId);
                                        if (parentOrder != null)
                                        {
                                            modifierQty = parentOrder.Quantity;
                                        }
                                    }
                                    // A composite modifier product is broken into its bundled
                                    // products. A comboset modifier product falls through both
                                    // branches and adds nothing. Any other type counts the
                                    // modifier product itself.
                                    if (modifier.Product.Type == "composite")
                                    {
                                        if (modifier.Product.ProductBundles != null)
                                        {
                                            foreach (var productBundle in modifier.Product.ProductBundles)
                                            {
                                                // A null modifier Quantity counts as 1.
                                                var modifierValue = modifier.Quantity.HasValue
                                                    ? modifier.Quantity.Value
                                                    : 1;
                                                // Units for each component are row quantity × parent
                                                // quantity × modifier quantity × bundle quantity.
                                                // For example, a row of 2 under a parent of 3, with
                                                // modifier Quantity null (so 1) and bundle Quantity
                                                // 4, gives allTotalQty = 2 × 3 × 1 = 6 and totalQty
                                                // = 4 × 6 = 24.
                                                var allTotalQty = orderDetail.Quantity*modifierQty*modifierValue;
                                                var totalQty = productBundle.Quantity * allTotalQty;
                                                // A component is tallied only if its
                                                // ProductInventories has a non-null first element. A
                                                // component with no inventory records, or a bundle
                                                // whose IncludedProduct is null, is skipped without
                                                // error.
                                                if (productBundle.IncludedProduct != null && productBundle.IncludedProduct.ProductInventories != null  && productBundle.IncludedProduct.ProductInventories.FirstOrDefault() != null)
                                                {

                                                    // With ShowInventoryReportAndSalesReportByOrderType
                                                    // off, the || short-circuits. Status is then not
                                                    // read here, and rows of different order types merge
                                                    // into one entry per product. With the setting on,
                                                    // the normalized status is recomputed for each
                                                    // candidate entry.
                                                    var checkInvetnory =
                                                        inventorySold.Where(
                                                            o => o.ProductId == productBundle.IncludedProduct.ProductId && (!CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType || o.OrderType == orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper()))
                                                            .FirstOrDefault();
                                                    if (checkInvetnory != null)
                                                    {
                                                        // The setting splits rows by order type. The status
                                                        // is normalized by turning underscores into spaces
                                                        // and upper-casing, so "dine_in" becomes "DINE IN".
                                                        // When split, the lookup above returns the entry with
                                                        // this product and this order type.
                                                        if (CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType && checkInvetnory.OrderType != orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper())
                                                        {
                                                            var status = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                            // The new entry is named after the component's
                                                            // ProductHeader.Name and carries the row's
                                                            // ProductVariantName and ComboSet.
                                                            inventorySold.Add(new RegisterShiftStockModel(productBundle.IncludedProduct, totalQty, productBundle.IncludedProduct.ProductHeader.Name, orderDetail.ProductVariantName, orderDetail.ComboSet){OrderType = status});
                                                        }
                                                        else
                                                        {
                                                            // Reached when the split is off, or when the found
                                                            // entry already has the same order type, so the
                                                            // quantity is added to it.
                                                            checkInvetnory.Quantity += totalQty;
                                                        }
                                                        
                                                    }
                                                    else
                                                    {
                                                        // No entry matched, so one is started with totalQty.
                                                        // OrderType is set from the status even when the
                                                        // split setting is off. In that case a merged entry
                                                        // keeps the order type of the row that created it.
                                                        var status = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                        inventorySold.Add(new RegisterShiftStockModel(productBundle.IncludedProduct, totalQty, productBundle.IncludedProduct.ProductHeader.Name, orderDetail.ProductVariantName, orderDetail.ComboSet){OrderType = status});
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else if (modifier.Product.Type != "comboset")
                                    {
                                        // Modifier products that are neither composite nor
                                        // comboset are counted directly as row quantity × parent
                                        // quantity × modifier quantity, with no bundle factor. For
                                        // example, a row of 2, a parent of 3 and a modifier
                                        // Quantity of 2 give 12.
                                        var modifierValue = modifier.Quantity.HasValue
                                                    ? modifier.Quantity.Value
                                                    : 1;
                                        var totalQty = orderDetail.Quantity*modifierQty*modifierValue;
                                        // modifier.Product is already known to be non-null here,
                                        // so the deciding test is whether a first inventory record
                                        // exists.
                                        if (modifier.Product != null && modifier.Product.ProductInventories != null && modifier.Product.ProductInventories.FirstOrDefault() != null)
                                        {
                                            // Uses the same key as the bundle lookup: ProductId,
                                            // plus the normalized order type only when the split
                                            // setting is on.
                                            var checkInvetnory =
                                                        inventorySold.Where(
                                                            o => o.ProductId == modifier.Product.ProductId && (!CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType || o.OrderType == orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper()))
                                                            .FirstOrDefault();
                                            if (checkInvetnory != null)
                                            {
                                                // Same order-type split as for bundle components,
                                                // keyed on the entry for this product and order type.
                                                if (this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType && checkInvetnory.OrderType != orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper())
                                                {
                                                    var status = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                    // The entry is named after the modifier product's
                                                    // ProductHeader.Name rather than the row's
                                                    // ProductName.
                                                    inventorySold.Add(new RegisterShiftStockModel(modifier.Product, totalQty, modifier.Product.ProductHeader.Name, orderDetail.ProductVariantName, orderDetail.ComboSet){OrderType = status});
                                                }
                                                else
                                                {
                                                    // Merging adds the modifier's full multiplied
                                                    // quantity, not just the row quantity.
                                                    checkInvetnory.Quantity += totalQty;
                                                }
                                                
                                            }
                                            else
                                            {
                                                var status = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                // This is the first entry for this modifier product
                                                // (and order type, when split). It uses the same
                                                // naming as the split branch above.
                                                inventorySold.Add(new RegisterShiftStockModel(modifier.Product, totalQty, modifier.Product.ProductHeader.Name, orderDetail.ProductVariantName, orderDetail.ComboSet){OrderType = status});
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        // Second check: rows with no OrderDetail1. Because rows carrying a
                        // ProductModifierId are excluded just below, this path counts ordinary
                        // products and the bundles inside comboset and composite products.
                        if (orderDetail.OrderDetail1 == null)
                        {
                            if (orderDetail.Product != null)
                            {
                                if (orderDetail.ProductModifierId == null)
                                {
                                    // Comboset and composite products are never counted
                                    // themselves; only their bundled products are.
                                    if (orderDetail.Product.Type == "comboset" || orderDetail.Product.Type == "composite")
                                    {
                                        if (orderDetail.Product.ProductBundles != null)
                                        {
                                            foreach (var productBundle in orderDetail.Product.ProductBundles)
                                            {
                                                // A comboset contributes only the bundle entries
                                                // whose IncludedProductId appears in the row's
                                                // MetaFieldsModel.IncludedProductsId. A composite
                                                // contributes every bundle entry, and
                                                // IncludedProductsId is not read for it.
                                                if ((orderDetail.Product.Type == "comboset" &&
                                                     orderDetail.MetaFieldsModel.IncludedProductsId.Contains(
                                                         productBundle.IncludedProductId)) ||
                                                    orderDetail.Product.Type == "composite")
                                                {
                                                    // A null TrackInventory is treated the same as
                                                    // false. A missing IncludedProduct is skipped.
                                                    if (productBundle.IncludedProduct != null && productBundle.IncludedProduct.TrackInventory.HasValue)
                                                    {
                                                        if (productBundle.IncludedProduct.TrackInventory.Value)
                                                        {
                                                            // Component units are bundle quantity × row
                                                            // quantity, with no parent multiplier on this path.
                                                            // For example, a bundle Quantity of 2 on a row of 3
                                                            // gives 6.
                                                            var totalQty = productBundle.Quantity*orderDetail.Quantity;
                                                            if (productBundle.IncludedProduct != null && productBundle.IncludedProduct.ProductInventories != null && productBundle.IncludedProduct.ProductInventories.FirstOrDefault() != null)
                                                            {

                                                                // Uses the same merge key as elsewhere: the
                                                                // component's ProductId, plus the order type when
                                                                // the split setting is on. Two comboset rows picking
                                                                // the same component add into one entry.
                                                                var checkInvetnory =
                                                                    inventorySold.Where(
                                                                        o =>
                                                                            o.ProductId ==
                                                                            productBundle.IncludedProduct.ProductId && (!CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType || o.OrderType == orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper()))
                                                                        .FirstOrDefault();
                                                                if (checkInvetnory != null)
                                                                {
                                                                    // Same order-type split as above, comparing against
                                                                    // the entry for this product and order type.
                                                                    if (this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType && checkInvetnory.OrderType != orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper())
                                                                    {
                                                                        var comboset = productBundle.IncludedProduct.ProductHeader.Name;
                                                                        var status = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                                        // On this path the comboset argument is the
                                                                        // component's own ProductHeader.Name, the same value
                                                                        // as the name argument, rather than the row's
                                                                        // ComboSet.
                                                                        inventorySold.Add(new RegisterShiftStockModel(productBundle.IncludedProduct, totalQty, productBundle.IncludedProduct.ProductHeader.Name, orderDetail.ProductVariantName, comboset){OrderType = status});
                                                                    }
                                                                    else
                                                                    {
                                                                        // Merging adds bundle quantity × row quantity to the
                                                                        // existing entry.
                                                                        checkInvetnory.Quantity += totalQty;
                                                                    }
                                                                    
                                                                }
                                                                else
                                                                {
                                                                    var comboset = productBundle.IncludedProduct.ProductHeader.Name;
                                                                    var status = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                                    // This is the first entry for the component. It is
                                                                    // labelled the same way as in the split branch, with
                                                                    // the row's order type.
                                                                    inventorySold.Add(new RegisterShiftStockModel(productBundle.IncludedProduct, totalQty, productBundle.IncludedProduct.ProductHeader.Name, orderDetail.ProductVariantName, comboset){OrderType = status});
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
                                        // A plain product is counted only when TrackInventory is
                                        // true. Null and false both skip it.
                                        if (orderDetail.Product.TrackInventory.HasValue)
                                        {
                                            if (orderDetail.Product.TrackInventory.Value)
                                            {
                                                // The product also needs a non-null first inventory
                                                // record, or the row adds nothing.
                                                if (orderDetail.Product.ProductInventories != null && orderDetail.Product.ProductInventories.FirstOrDefault() != null)
                                                {
                                                    // Merge key for plain products: the product's
                                                    // ProductId, plus the normalized order type when the
                                                    // split setting is on.
                                                    var checkInvetnory =
                                                        inventorySold.Where(
                                                            o => o.ProductId == orderDetail.Product.ProductId && (!CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType || o.OrderType == orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper()))
                                                            .FirstOrDefault();
                                                    if (checkInvetnory != null)
                                                    {
                                                        // Same order-type split as above, comparing against
                                                        // the entry for this product and order type.
                                                        if (this.CommerceAppSettings.GeneralSettings.ShowInventoryReportAndSalesReportByOrderType && checkInvetnory.OrderType != orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper())
                                                        {
                                                            var comboset = orderDetail.ComboSet;
                                                            var status = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                            // Plain products use the row's ProductName,
                                                            // ProductVariantName and ComboSet, and the row
                                                            // Quantity with no multiplier.
                                                            inventorySold.Add(new RegisterShiftStockModel(orderDetail.Product, orderDetail.Quantity, orderDetail.ProductName, orderDetail.ProductVariantName, comboset){OrderType = status});    
                                                        }
                                                        else
                                                        {
                                                            // Repeated rows of the same product sum their
                                                            // Quantity into one entry.
                                                            checkInvetnory.Quantity += orderDetail.Quantity;
                                                        }
                                                        
                                                    }
                                                    else
                                                    {
                                                        var comboset = orderDetail.ComboSet;
                                                        var status = orderDetail.MetaFieldsModel.Status.Replace("_", " ").ToUpper();
                                                        // This is the first entry for the product. OrderType
                                                        // is recorded even when the split setting is off.
                                                        inventorySold.Add(new RegisterShiftStockModel(orderDetail.Product, orderDetail.Quantity, orderDetail.ProductName, orderDetail.ProductVariantName, comboset){OrderType = status});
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
            // Reached after the loop finishes or after an exception. In both cases the caller gets
            // the entries collected up to that point.
            return inventorySold;
        }
        /// <summary>
        /// Walks the rows the same way as GetFulfilmentInventorySold and still only counts rows
        /// whose FulfillmentStatus is "fulfilled". Entries here are keyed by ProductId alone and
        /// OrderType is never set, so the order-type setting has no effect. Only plain products
        /// read RefundDetails; modifier and bundle paths count ordered quantities.
        /// </summary>
        public List<RegisterShiftStockModel> CheckInventoryRefunded(List<OrderDetail> orderDetails)
        {
            // Holds the refund tally for this call only, and is created new each time.
            var inventorySold = new List<RegisterShiftStockModel>();
            try
            {
                foreach (var orderDetail in orderDetails)
                {
                    // Uses the same exact, case-sensitive filter as the sold tally.
                    if (orderDetail.FulfillmentStatus == "fulfilled")
                    {
                        // Modifier rows need both ParentOrderDetailId and ProductModifierId, as in
                        // the sold tally.
                        if (orderDetail.ParentOrderDetailId != null)
                        {
                            if (orderDetail.ProductModifierId != null)
                            {
                                var modifier = orderDetail.Modifier;
                                // The only tracking switch checked here is the modifier's
                                // EnableTrackInventory.
                                if (modifier != null && modifier.Product != null && modifier.ModifierPropertiesModel != null && modifier.ModifierPropertiesModel.EnableTrackInventory)
                                {
                                    // The parent multiplier is resolved the same way as in the
                                    // sold tally: the OrderDetail1 quantity, else the matching
                                    // parent found in the list, else 1.
                                    var modifierQty = 1;
                                    if (orderDetail.OrderDetail1 != null)
                                    {
                                        modifierQty = orderDetail.OrderDetail1.Quantity;
                                    }
                                    else
                                    {
                                        var parentOrder =
                                            orderDetails.FirstOrDefault(
                                                o => o.OrderDetailId == orderDetail.ParentOrderDetailId);
                                        if (parentOrder != null)
                                        {
                                            modifierQty = parentOrder.Quantity;
                                        }
                                    }
                                    // Composite modifier products expand into their bundles.
                                    // Comboset modifier products add nothing, and any other type
                                    // counts the modifier product itself.
                                    if (modifier.Product.Type == "composite")
                                    {
                                        if (modifier.Product.ProductBundles != null)
                                        {
                                            foreach (var productBundle in modifier.Product.ProductBundles)
                                            {
                                                var modifierValue = modifier.Quantity.HasValue
                                                    ? modifier.Quantity.Value
                                                    : 1;
                                                // Each component receives allTotalQty, which is row
                                                // quantity × parent quantity × modifier quantity.
                                                // The bundle's Quantity is not used on this path.
                                                // For example, with 2 × 3 × 1 every component gets
                                                // 6, whatever its bundle quantity.
                                                var allTotalQty = orderDetail.Quantity * modifierQty * modifierValue;
                                                if (productBundle.IncludedProduct != null && productBundle.IncludedProduct.ProductInventories != null && productBundle.IncludedProduct.ProductInventories.FirstOrDefault() != null)
                                                {

                                                    // The lookup is by ProductId only, so units from
                                                    // rows of any order type merge into one entry.
                                                    var checkInvetnory =
                                                        inventorySold.Where(
                                                            o => o.ProductId == productBundle.IncludedProduct.ProductId)
                                                            .FirstOrDefault();
                                                    if (checkInvetnory != null)
                                                    {
                                                        checkInvetnory.Quantity += allTotalQty;
                                                    }
                                                    else
                                                    {
                                                        // Component entries here take the row's ProductName,
                                                        // ProductVariantName and ComboSet, not the
                                                        // component's name.
                                                        inventorySold.Add(new RegisterShiftStockModel(productBundle.IncludedProduct, allTotalQty, orderDetail.ProductName, orderDetail.ProductVariantName, orderDetail.ComboSet));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else if (modifier.Product.Type != "comboset")
                                    {
                                        var modifierValue = modifier.Quantity.HasValue
                                                    ? modifier.Quantity.Value
                                                    : 1;
                                        // The modifier product is counted as row quantity × parent
                                        // quantity × modifier quantity, with a null modifier
                                        // Quantity taken as 1.
                                        var totalQty = orderDetail.Quantity * modifierQty * modifierValue;
                                        if (modifier.Product != null && modifier.Product.ProductInventories != null && modifier.Product.ProductInventories.FirstOrDefault() != null)
                                        {
                                            var checkInvetnory =
                                                        inventorySold.Where(
                                                            o => o.ProductId == modifier.Product.ProductId)
                                                            .FirstOrDefault();
                                            // When an entry exists, the modifier units are added
                                            // to it; otherwise a new entry is created below.
                                            if (checkInvetnory != null)
                                            {
                                                checkInvetnory.Quantity += totalQty;
                                            }
                                            else
                                            {
                                                inventorySold.Add(new RegisterShiftStockModel(modifier.Product, totalQty, orderDetail.ProductName, orderDetail.ProductVariantName, orderDetail.ComboSet));
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        // Second check, matching the sold tally: rows with no OrderDetail1 and no
                        // ProductModifierId.
                        if (orderDetail.OrderDetail1 == null)
                        {
                            if (orderDetail.Product != null)
                            {
                                if (orderDetail.ProductModifierId == null)
                                {
                                    if (orderDetail.Product.Type == "comboset" || orderDetail.Product.Type == "composite")
                                    {
                                        if (orderDetail.Product.ProductBundles != null)
                                        {
                                            foreach (var productBundle in orderDetail.Product.ProductBundles)
                                            {
                                                // A comboset contributes only the bundles listed in
                                                // MetaFieldsModel.IncludedProductsId, while a
                                                // composite contributes all of its bundles.
                                                if ((orderDetail.Product.Type == "comboset" &&
                                                     orderDetail.MetaFieldsModel.IncludedProductsId.Contains(
                                                         productBundle.IncludedProductId)) ||
                                                    orderDetail.Product.Type == "composite")
                                                {
                                                    // A null TrackInventory on the included product
                                                    // counts as not tracked.
                                                    if (productBundle.IncludedProduct != null && productBundle.IncludedProduct.TrackInventory.HasValue)
                                                    {
                                                        if (productBundle.IncludedProduct.TrackInventory.Value)
                                                        {
                                                            // Units are bundle quantity × row quantity, as in
                                                            // the sold tally. RefundDetails on the row are not
                                                            // read on this path.
                                                            var totalQty = productBundle.Quantity * orderDetail.Quantity;
                                                            if (productBundle.IncludedProduct != null && productBundle.IncludedProduct.ProductInventories != null && productBundle.IncludedProduct.ProductInventories.FirstOrDefault() != null)
                                                            {

                                                                var checkInvetnory =
                                                                    inventorySold.Where(
                                                                        o =>
                                                                            o.ProductId ==
                                                                            productBundle.IncludedProduct.ProductId)
                                                                        .FirstOrDefault();
                                                                // Components shared by several bundles or rows
                                                                // accumulate into a single entry.
                                                                if (checkInvetnory != null)
                                                                {
                                                                    checkInvetnory.Quantity += totalQty;
                                                                }
                                                                else
                                                                {
                                                                    var comboset = productBundle.IncludedProduct.ProductHeader.Name;
                                                                    // Component entries are created with string.Empty as
                                                                    // the name argument and the component's
                                                                    // ProductHeader.Name as the comboset argument.
                                                                    inventorySold.Add(new RegisterShiftStockModel(productBundle.IncludedProduct, totalQty, string.Empty, orderDetail.ProductVariantName, comboset));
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
                                        // A plain product is counted only when TrackInventory is
                                        // true; null and false skip it.
                                        if (orderDetail.Product.TrackInventory.HasValue)
                                        {
                                            if (orderDetail.Product.TrackInventory.Value)
                                            {
                                                // The product also needs a non-null first inventory
                                                // record, or the row adds nothing.
                                                if (orderDetail.Product.ProductInventories != null && orderDetail.Product.ProductInventories.FirstOrDefault() != null)
                                                {
                                                    var checkInvetnory =
                                                        inventorySold.Where(
                                                            o => o.ProductId == orderDetail.Product.ProductId)
                                                            .FirstOrDefault();
                                                    // Refunded units for a plain product are the row's
                                                    // Quantity when RefundDetails is null or empty.
                                                    // Otherwise they are the sum of each refund's
                                                    // Quantity, which replaces the row quantity. For
                                                    // example, a row Quantity of 5 with refunds of 2 and
                                                    // 1 gives 3.
                                                    var returnQty = orderDetail.Quantity;
                                                    if (orderDetail.RefundDetails != null && orderDetail.RefundDetails.Any())
                                                    {
                                                        returnQty = 0;
                                                        foreach (var refund in orderDetail.RefundDetails)
                                                        {
                                                            returnQty += refund.Quantity;
                                                        }
                                                    }
                                                    if (checkInvetnory != null)
                                                    {
                                                        // Two rows of the same product add their returnQty
                                                        // values into one entry.
                                                        checkInvetnory.Quantity += returnQty;
                                                    }
                                                    else
                                                    {
                                                        var comboset = orderDetail.ComboSet;
                                                        // Creates the product's first entry with the
                                                        // refunded quantity and the row's ProductName,
                                                        // ProductVariantName and ComboSet.
                                                        inventorySold.Add(new RegisterShiftStockModel(orderDetail.Product, returnQty, orderDetail.ProductName, orderDetail.ProductVariantName, comboset));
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
            // Returns either the full tally or, after an exception, whatever was collected before
            // it.
            return inventorySold;
        }
    }
}
