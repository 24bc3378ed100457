/*
 * Runs one long checkout pass over an order and its lines, in separate stages that each log their
 * own errors. Unless a payment flag on OrderViewModel is set, it first swaps orderData.Order for a
 * streamline or cloned copy. It then reconciles totals and statuses, fills per-line tax, bundle,
 * modifier and fulfillment data, and hands the order, its lines and any pos fulfillment to the
 * repositories and AddScope. The flags FromMakePayment, FromAcceptPayment and IsInEditOrderMode
 * are read at many points and decide which stages run. The stages communicate only through
 * orderData, the local detail lists and the saved flag.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using cyleTec.Core;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DataRepositories;
using cyleTec.DataRepositories.Commerce;
using Intersoft.AppFramework.ModelServices;
using ExpressNativeApp.Extension;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Services.ImageLoader;
using Intersoft.AppFramework.Models;
using System.Reflection;

namespace cyleTec.ViewModels
{
	/// <summary>
	/// AppViewModel is the ViewModel of the application and provides the
	/// communication between the Models and Views. Basically it provides
	/// all Models properties that the Views need and depicts the
	/// application behavior according to the user actions.
	/// </summary>
	public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener
	{
		/// <summary>
		/// Completes a sale for the given order data. Each stage runs in its own try block, so a
		/// failure is logged and the later stages still run on whatever state was reached; the
		/// result is false when cloning, updating or queuing the order failed. With markPartial
		/// set, the payment status becomes partially paid or pending instead of paid.
		/// </summary>
		public async Task<bool> SaveOrder(OrderData orderData, bool markPartial = false)
        {
            // Only the catch blocks of the order-swap, order-update and repository stages set this
            // to false. The other try blocks log or discard their errors and leave it true.
            bool saved = true;
            // Filled with the lines returned by CloneOrderDetails(false). If cloning throws it may
            // be partly filled or empty. An empty list later makes the method fall back to
            // orderData.Items.
            List<OrderDetail> orderDetails = new List<OrderDetail>();
            try
            {
                // The copies, not the order's own detail collection, are the lines that get
                // reattached to the streamline or cloned order below.
                foreach (var item in orderData.Order.CloneOrderDetails(false))
                {
                    orderDetails.Add(item);
                }
                // Neither count check stops the save. A mismatch with the order's details or with
                // orderData.Items is written to the log and the method carries on with the clones
                // it has.
                if (orderDetails.Count != orderData.Order.OrderDetails.Count)
                {
                    this.Logger.Error("SaveOrder | orderDetails and orderData.Order.OrderDetails have different count");
                }
                if(orderDetails.Count != orderData.Items.Count)
                {
                    this.Logger.Error("SaveOrder | orderDetails and orderData.Items have different count");
                }
            }
            catch (Exception ex)
            {
                // Cloning failures are logged only. saved stays true, and orderDetails holds
                // whatever was added before the exception.
                this.Logger.Error("SaveOrder | Error when cloning order detail ", ex);
            }

            // A reference is generated only when the current one is null or empty. An existing
            // reference is kept as it is.
            if (string.IsNullOrEmpty(orderData.Order.OrderReference))
            {
                await OrderViewModel.GenerateOrderReference(orderData);
            }

            // Everything in this block is skipped when either payment flag is set: the local
            // update, the table checkout, the order swap, the checkout date and the serial number.
            // In that case orderData.Order stays the instance the caller passed.
            if (!OrderViewModel.FromMakePayment && !OrderViewModel.FromAcceptPayment) // Unless for totally paid order
            {
                if (this.IsFnB())
                {
                    // FromMakePayment is already false inside this block, so only a "reserved"
                    // status stops UpdateLocalOrder from running.
                    if (orderData.Order.Status != "reserved" && !OrderViewModel.FromMakePayment)
                    {
                        UpdateLocalOrder(orderData);
                    }

                    // A restaurant checks out its table only when the check-out-after-payment
                    // setting is on. In IsExpress mode any occupying table id is enough. When
                    // IsRestaurant holds but the setting is off, the IsExpress branch is still
                    // tried.
                    if (this.IsRestaurant() && orderData.Order.MetaFieldsModel.OccupyingTableId != null && this.CommerceAppSettings.GeneralSettings.CheckOutAutomaticallyAfterPayment)
                    {
                        await this.OrderViewModel.CheckOutTable(orderData.Order, true);
                    }
                    else if(this.IsExpress() && orderData.Order.MetaFieldsModel.OccupyingTableId != null)
                    {
                        await this.OrderViewModel.CheckOutTable(orderData.Order, true);
                    }
                }
               
                try
                {
                    if (this.IsFnB())
                    {
                        // The streamline repository is queried by order id only in restaurant
                        // mode. In other IsFnB modes order is null, so the local order is cloned
                        // instead.
                        var order = this.IsRestaurant() ? (await this.OrderViewModel.StreamlineOrderRepository.GetSingleAsync(orderData.Order.OrderId)) : null;
                        Order streamlineOrder = null;
                        if (order != null)
                        {
                            // When the order exists on the streamline side, that instance becomes
                            // the order that is saved. The local order's totals, split, promotion,
                            // properties, receipt model and server are copied onto it first.
                            orderData.IsUpdatedFromReservation = true;
                            // The result of AttachEntity replaces order, so every assignment below
                            // goes to the instance held by the OrderRepository's container.
                            order = this.OrderRepository.EntityContainer.AttachEntity(order) as Order;
                            streamlineOrder = order;
                            streamlineOrder.IsReserveOrder = orderData.Order.IsReserveOrder;
                            streamlineOrder.SplitType = orderData.Order.SplitType;
                            streamlineOrder.SplitPercentageValues = orderData.Order.SplitPercentageValues;
                            streamlineOrder.PromotionAmount = orderData.Order.PromotionAmount;
                            streamlineOrder.Properties = orderData.Order.Properties;
                            streamlineOrder.OrderReceiptModel = orderData.Order.OrderReceiptModel;
                            streamlineOrder.TotalOrderAmount = orderData.Order.TotalOrderAmount;
                            streamlineOrder.SubTotal = orderData.Order.SubTotal;
                            streamlineOrder.TotalDiscountAmount = orderData.Order.TotalDiscountAmount;
                            streamlineOrder.TotalAmount = orderData.Order.TotalAmount;
                            streamlineOrder.TotalTaxAmount = orderData.Order.TotalTaxAmount;
                            streamlineOrder.TotalAdditionalFinalAmount = orderData.Order.TotalAdditionalFinalAmount;
                            streamlineOrder.TotalAdditionalOrderAmount = orderData.Order.TotalAdditionalOrderAmount;
                            streamlineOrder.TotalAdditionalSubTotalAmount = orderData.Order.TotalAdditionalSubTotalAmount;
                            streamlineOrder.Server = orderData.Order.Server;
                            
                            // Meta fields are copied only for web-channel orders. Orders from
                            // other channels keep the streamline order's own meta fields.
                            if (streamlineOrder.Channel == "web")
                            {
                                streamlineOrder.MetaFields = orderData.Order.MetaFields;
                            }
                            // The streamline order's existing lines are cleared. Each cloned line
                            // then gets streamlineOrder as its Order.
                            streamlineOrder.OrderDetails.Clear();
                            if (orderDetails.Count > 0)
                            {


                                foreach (var item in orderDetails)
                                {
                                    item.Order = streamlineOrder;
                                }
                            }
                        }
                        else
                        {
                            // MetaFieldsModel.Update runs before either copy is taken, so whatever
                            // it writes into the order is carried into the clone.
                            orderData.Order.MetaFieldsModel.Update(orderData.Order);
                            if (orderDetails.Count > 0)
                            {
                                // When lines were cloned, CloneOrder is used and every cloned line
                                // is pointed at the copy. When none were cloned, a plain Clone
                                // cast to Order is used.
                                Order clonedOrder = orderData.Order.CloneOrder();
                                foreach (var item in orderDetails)
                                {
                                    item.Order = clonedOrder;
                                }
                                streamlineOrder = clonedOrder;
                            }
                            else
                            {
                                streamlineOrder = orderData.Order.Clone() as Order;
                            }

                        }
                        // From here on orderData.Order is the streamline or cloned instance. Every
                        // later stage and the repository calls work on this replacement, not on
                        // the caller's original order.
                        orderData.Order = streamlineOrder;
                    }
                }
                catch (Exception ex)
                {
                    // On failure orderData.Order may still be the original order. saved is
                    // cleared, but the method still runs every later stage.
                    this.Logger.Error(string.Format("SaveOrder | Error when cloning order | {0}", OrderViewModel.GetOrderDataId(orderData)), ex);
                    saved = false;
                }

                // A table-occupying order gets the current time as its checkout date. This runs
                // even when the swap above failed.
                if (this.IsFnB() && orderData.Order.MetaFieldsModel.OccupyingTableId != null)
                {
                    orderData.Order.MetaFieldsModel.CheckOutDate = DateTime.Now;
                }
                // update the local serial number
                await this.UpdateLocalSerialNumber(orderData);
            }

            // orderDetailList is the working set for totals, per-line fields, fulfillment and the
            // repository calls. It comes from orderData.GetItems, not from the cloned
            // orderDetails.
            List<OrderDetail> orderDetailList = orderData.GetItems(this);

            // Totally paid orders are not cloned, so the items of the order data are taken instead
            try
            {
                // orderDetails is never null here, so the test only checks whether cloning
                // produced no lines. In that case each of orderData.Items is appended to the
                // working list. Any exception in this step is discarded without logging.
                if (orderDetails != null && orderDetails.Count == 0)
                {
                    if (orderData.Items.Count > 0)
                    {
                        foreach (var item in orderData.Items)
                        {
                            orderDetailList.Add(item);
                        }
                    }
                }
            }
            catch
            {

            }

            try
            {
                // If TotalAmount != TotalPrice.. Evaluate if there is any Mismatch
                if (!OrderViewModel.FromMakePayment)
                {
                    // Example: with TotalAmount 95 and TotalPrice 100, TotalOrderAmount is rebuilt
                    // as the sum of the lines' OriginalPrice. SubTotal, discount, tax and total
                    // are then taken from orderData, so TotalAmount becomes 100.
                    if (orderData.Order.TotalAmount != orderData.TotalPrice)
                    {
                        this.Logger.Error("Mismatch calculation " + orderData.Order.TotalAmount.ToString() + " vs " + orderData.TotalPrice.ToString());
                        decimal totalOrderAmount = 0;
                        foreach (var item in orderDetailList)
                        {
                            totalOrderAmount += item.OriginalPrice;
                        }
                        orderData.Order.TotalOrderAmount = totalOrderAmount;
                        orderData.Order.SubTotal = orderData.SubtotalPrice;
                        orderData.Order.TotalDiscountAmount = orderData.DiscountValue;
                        orderData.Order.TotalAmount = orderData.TotalPrice;
                        orderData.Order.TotalTaxAmount = orderData.TaxValue;
                    }
                    // For rounding, discount and tax, the first property of each type overrides
                    // the matching order field, even right after the mismatch fix above. Example:
                    // a discount property of 5 sets TotalDiscountAmount to 5 whatever orderData
                    // computed.
                    if (orderData.Order.Properties != null)
                    {
                        var orderRounding = orderData.Order.Properties.Where(o => o.Type == "rounding").FirstOrDefault();
                        if (orderRounding != null && orderData.Order.RoundingAmount != orderRounding.Amount) orderData.Order.RoundingAmount = orderRounding.Amount;

                        var discountProperty = orderData.Order.Properties.Where(o => o.Type == "discount").FirstOrDefault();
                        if (discountProperty != null && orderData.Order.TotalDiscountAmount != discountProperty.Amount)
                        {
                            orderData.Order.TotalDiscountAmount = discountProperty.Amount;
                        }

                        var taxProperty = orderData.Order.Properties.Where(o => o.Type == "tax").FirstOrDefault();
                        if (taxProperty != null && orderData.Order.TotalTaxAmount != taxProperty.Amount)
                        {
                            orderData.Order.TotalTaxAmount = taxProperty.Amount;
                        }

                        //Additional Charge
                        var extraAdditionals = orderData.Order.Properties.Where(o => o.Type == "additional_charge" && o.AdditionalChargePosition == "order").ToList();
                        var extraSubTotals = orderData.Order.Properties.Where(o => o.Type == "additional_charge" && o.AdditionalChargePosition == "subtotal").ToList();
                        var extraFinals = orderData.Order.Properties.Where(o => o.Type == "additional_charge" && o.AdditionalChargePosition == "final").ToList();

                        // Additional charges are grouped by position (order, subtotal, final), and
                        // each group's amounts are summed into the matching order total. Example:
                        // two order-position charges of 3 and 4 give TotalAdditionalOrderAmount 7.
                        // A position with no charges leaves its total unchanged instead of zeroing
                        // it.
                        if (extraAdditionals != null && extraAdditionals.Count > 0)
                        {
                            decimal totalExtraAdditionalOrder = 0;

                            foreach (var item in extraAdditionals)
                            {
                                totalExtraAdditionalOrder += item.Amount;
                            }
                            if (totalExtraAdditionalOrder != orderData.Order.TotalAdditionalOrderAmount) orderData.Order.TotalAdditionalOrderAmount = totalExtraAdditionalOrder;
                        }

                        if (extraSubTotals != null && extraSubTotals.Count > 0)
                        {
                            decimal totalExtraAdditionalSubTotal = 0;

                            foreach (var item in extraSubTotals)
                            {
                                totalExtraAdditionalSubTotal += item.Amount;
                            }
                            if (totalExtraAdditionalSubTotal != orderData.Order.TotalAdditionalSubTotalAmount) orderData.Order.TotalAdditionalSubTotalAmount = totalExtraAdditionalSubTotal;
                        }

                        if (extraFinals != null && extraFinals.Count > 0)
                        {
                            decimal totalExtraAdditionalFinal = 0;

                            foreach (var item in extraFinals)
                            {
                                totalExtraAdditionalFinal += item.Amount;
                            }
                            if (totalExtraAdditionalFinal != orderData.Order.TotalAdditionalFinalAmount) orderData.Order.TotalAdditionalFinalAmount = totalExtraAdditionalFinal;
                        }
                    }
                    // ClonedOrderDetails is compared against the cloned lines in orderDetails, not
                    // orderDetailList. A line whose fulfillment status differs from its match is
                    // reset to the matched value, unless the line's order is on the web channel. A
                    // line with no match is marked deleted.
                    if (orderData.ClonedOrderDetails != null)
                    {
                        bool hasExtraOrders = false;
                        foreach (var item in orderDetails)
                        {
                            var cloneItem = orderData.ClonedOrderDetails.FirstOrDefault(o => o.OrderDetailId == item.OrderDetailId);
                            if (cloneItem != null && cloneItem.FulfillmentStatus != item.FulfillmentStatus)
                            {
                                if (item.Order == null || item.Order.Channel != "web")
                                {
                                    this.Logger.Error("SaveOrder | Different fulfillment status ", item.FulfillmentStatus + " should be " + cloneItem.FulfillmentStatus);
                                    item.FulfillmentStatus = cloneItem.FulfillmentStatus;
                                }
                            }
                            else if (cloneItem == null)
                            {
                                hasExtraOrders = true;
                                // Mark this deleted
                                item.IsDeleted = true;
                                this.Logger.Error("Save Order | Order Detail is added when pos in payment " + item.OrderDetailId);
                            }
                        }

                        // In IsFnB mode, marking at least one unmatched line triggers a single
                        // SaveChangesAsync on the transaction repository. Other modes only keep
                        // the IsDeleted flag in memory.
                        if (this.IsFnB() && hasExtraOrders)
                        {
                            await OrderViewModel.OrderTransactionRepository.SaveChangesAsync();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors in reconciliation are logged only. saved is unchanged, and the order
                // keeps whatever totals were already written.
                this.Logger.Error("SaveOrder | Error when checking mismatch calculation", ex);
            }

            try
            {
                // The cashier becomes the active user, except in the make-payment flow, where the
                // order's existing cashier id is kept.
                if (this.ActiveUser != null && !OrderViewModel.FromMakePayment)
                {
                    orderData.Order.CashierId = this.ActiveUser.UserId;
                }
                // At checkout a deleted flag is cleared and the status becomes "completed" unless
                // it is "reserved". Any channel other than "web" becomes "pos", which decides
                // below whether a fulfillment record is created.
                if (orderData.Order.IsDeleted)
                {
                    orderData.Order.IsDeleted = false;
                }
                if (orderData.Order.Status != "reserved") orderData.Order.Status = "completed";
                if (orderData.Order.Channel != "web")
                {
                    orderData.Order.Channel = "pos";
                }
                if (this.CommerceAppSettings != null && this.CommerceAppSettings.Account != null)
                {
                    // The register id comes from the account's RegisterId property. A value
                    // Guid.Parse cannot read throws into this stage's catch. That clears saved and
                    // skips everything after it in the stage, including payment status, line
                    // processing and dates.
                    orderData.Order.RegisterId = Guid.Parse(this.CommerceAppSettings.Account.GetProperty("RegisterId"));
                }

                orderData.Order.Currency = this.CommerceAppSettings.StoreSettings.Currency;

                bool hasAccountBalancePaymentMethod = false;
                bool hasOtherPaymentMethodType = false;

                // Payment methods are read from OrderViewModel.Order, which after the swap above
                // may be a different instance from orderData.Order. Each method is sorted by
                // whether its lowercased gateway name contains "account_balance".
                if (this.OrderViewModel.Order.PaymentMethods != null && this.OrderViewModel.Order.PaymentMethods.Count > 0)
                {
                    List<PaymentMethod> paymentMethodsAll = this.OrderViewModel.Order.PaymentMethods.ToList();
                    List<PaymentMethod> accountBalancePaymentMethod = paymentMethodsAll.Where(o => o.PaymentType.Gateway.ToLowerInvariant().Contains("account_balance")).ToList();
                    List<PaymentMethod> otherPaymentMethod = paymentMethodsAll.Where(o => !o.PaymentType.Gateway.ToLowerInvariant().Contains("account_balance")).ToList();

                    if (accountBalancePaymentMethod.Count > 0)
                    {
                        hasAccountBalancePaymentMethod = true;
                    }
                    if (otherPaymentMethod.Count > 0)
                    {
                        hasOtherPaymentMethodType = true;
                    }
                }
                // With markPartial, a positive TotalPayed gives "partially_paid" and anything else
                // gives "pending". Without it, the status becomes "paid" unless account-balance
                // methods are the only ones. An order with no payment methods at all is therefore
                // marked paid.
                if (markPartial)
                {
                    // Partially Pay
                    if (orderData.TotalPayed > 0)
                    {
                        orderData.Order.PaymentStatus = "partially_paid";
                    }
                    else
                    {
                        orderData.Order.PaymentStatus = "pending";
                    }
                }
                else
                {
                    // When account-balance methods are the only ones and markPartial is false,
                    // this branch leaves PaymentStatus unchanged. The check below then sets it.
                    if (!hasAccountBalancePaymentMethod || hasOtherPaymentMethodType)
                    {
                        orderData.Order.PaymentStatus = "paid";
                    }
                    
                }
                // This runs after both branches and overrides them. Example: a single
                // account_balance method with markPartial and TotalPayed 10 first gives
                // "partially_paid", then ends as "pending".
                if (hasAccountBalancePaymentMethod && !hasOtherPaymentMethodType)
                {
                    orderData.Order.PaymentStatus = "pending";
                }
                // The processing method is "checkout" unless any line's product has at least one
                // gift card. A single such line, even in a mixed cart, turns it into "topup". An
                // exception here keeps "checkout".
                orderData.Order.ProcessingMethod = "checkout";
                try
                {
                    var onlyGiftCardProducts = orderDetailList.Where(o => o.Product != null && o.Product.GiftCards != null && o.Product.GiftCards.Count > 0).ToList();
                    if (onlyGiftCardProducts != null && onlyGiftCardProducts.Any())
                    {
                        orderData.Order.ProcessingMethod = "topup";
                    }
                }
                catch
                {
                }
                // The stored print count is the configured copy count plus one; for example, 2
                // copies gives 3. A setting of 0 leaves the count unchanged.
                if (this.CommerceAppSettings != null && this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.NumberOfReceiptCopy > 0)
                {
                    orderData.Order.MetaFieldsModel.PrintReceiptCount = this.CommerceAppSettings.GeneralSettings.NumberOfReceiptCopy + 1;
                }
                // Update is called after the print count is set, so the count is included in
                // whatever it writes into the order.
                orderData.Order.MetaFieldsModel.Update(orderData.Order);

                decimal totalOrderAmountCompute = 0;

                // The whole per-line pass is skipped in the make-payment flow. Those lines keep
                // their stored dates, tax, bundle details and fulfillment status.
                if (!OrderViewModel.FromMakePayment)
                {
                    foreach (var item in orderDetailList)
                    {
                        if (item.IsDeleted)
                        {
                            item.IsDeleted = false;
                        }
                        // The line's earlier creation time is kept in InsertedDate before
                        // CreatedDate is overwritten with now. Swapping these two steps would lose
                        // the original time.
                        item.OrderDetailPropertiesModel.InsertedDate = item.CreatedDate;
                        item.CreatedDate = DateTime.Now;
                        item.ModifiedDate = DateTime.Now;

                        // ItemTax is a snapshot of the tax id, name and the line's ActualTax. A
                        // line without a Tax object gets none.
                        if (item.Tax != null)
                        {
                            var itemTax = new ItemTax();
                            itemTax.TaxId = item.Tax.TaxId;
                            itemTax.TaxName = item.Tax.Name;
                            itemTax.TaxAmount = item.ActualTax;
                            item.OrderDetailPropertiesModel.ItemTax = itemTax;
                        }

                        // Bundle details are built only when the line has chosen included-product
                        // ids and its product has bundles. Other lines keep any DetailModel they
                        // already have.
                        if (item.MetaFieldsModel.IncludedProductsId != null && item.MetaFieldsModel.IncludedProductsId.Count > 0 && item.Product != null && item.Product.ProductBundles != null && item.Product.ProductBundles.Count > 0)
                        {
                            //Computing the composite and comboset items
                            if (item.Product.Type == "comboset")
                            {
                                // For a comboset, r gathers one child entry for each chosen
                                // included product, with the included product's name when it has a
                                // header and the line's own name otherwise.
                                var r = new CombosetProductDetailModel();

                                foreach (var bundle in item.Product.ProductBundles)
                                {
                                    string name = item.ProductName;
                                    if (bundle.IncludedProduct != null && bundle.IncludedProduct.ProductHeader != null)
                                    {
                                        name = bundle.IncludedProduct.ProductHeader.Name;
                                    }
                                    // The variant name starts as the line's variant. When the
                                    // included product has variant groups, their values are joined
                                    // with "/" in variant sequence order. Example: Large and Red
                                    // give "Large/Red".
                                    string variantName = item.ProductVariantName;
                                    try
                                    {
                                        if (bundle.IncludedProduct != null)
                                        {
                                            string tmpVariant = "";
                                            if (bundle.IncludedProduct != null && bundle.IncludedProduct.ProductVariantGroups != null && bundle.IncludedProduct.ProductVariantGroups.Count > 0)
                                            {
                                                List<ProductVariantGroup> p = bundle.IncludedProduct.ProductVariantGroups.ToList();

                                                try
                                                {
                                                    // If sorting by sequence throws, for example when a
                                                    // group has no ProductVariant, the unsorted group
                                                    // order is used.
                                                    p = bundle.IncludedProduct.ProductVariantGroups.OrderBy(o => o.ProductVariant.Sequence).ToList();
                                                }
                                                catch
                                                {

                                                }
                                                foreach (var pvg in p)
                                                {
                                                    tmpVariant = tmpVariant + pvg.Value + "/";
                                                }
                                                // The loop has run at least once, so there is always
                                                // a trailing "/" to drop. Any exception while
                                                // building the name keeps the line's variant name.
                                                tmpVariant = tmpVariant.Substring(0, tmpVariant.Length - 1);
                                                variantName = tmpVariant;
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    // countPurchased counts how often this bundle's product
                                    // appears among the chosen ids, and bundleCount counts how
                                    // many children already carry that product. Example: ids [A,
                                    // A] with two A bundles add two children. Ids [A] with two A
                                    // bundles add one, because the second time bundleCount is 1,
                                    // which equals countPurchased.
                                    if (item.MetaFieldsModel.IncludedProductsId.Contains(bundle.IncludedProductId))
                                    {
                                        int countPurchased = 0;
                                        int bundleCount = 0;
                                        try
                                        {
                                            countPurchased = item.MetaFieldsModel.IncludedProductsId.Where(o => o == bundle.IncludedProductId).Count();
                                        }
                                        catch
                                        {

                                        }
                                        try
                                        {
                                            if (r.ChildProducts != null && r.ChildProducts.Any())
                                            {
                                                bundleCount = r.ChildProducts.Where(o => o.ProductId == bundle.IncludedProductId).Count();
                                            }
                                        }
                                        catch
                                        {

                                        }

                                        if (bundleCount != countPurchased)
                                        {
                                            List<ProductBundleItemDetailModel> pl = new List<ProductBundleItemDetailModel>();

                                            // A composite included product also gets nested
                                            // children, one for each of its own bundles. Each
                                            // nested child takes its variant from the first
                                            // variant group whose ProductId equals the outer
                                            // bundle's included product id.
                                            if (bundle.IncludedProduct != null && bundle.IncludedProduct.Type == "composite")
                                            {
                                                if (bundle.IncludedProduct.ProductBundles != null)
                                                {
                                                    foreach (var ib in bundle.IncludedProduct.ProductBundles)
                                                    {
                                                        var ip = new ProductBundleItemDetailModel();
                                                        ip.ProductName = ib.IncludedProduct.ProductHeader.Name;
                                                        ProductVariantGroup ipVg = ib.IncludedProduct.ProductVariantGroups.FirstOrDefault(o => o.ProductId == bundle.IncludedProductId);
                                                        if (ipVg != null)
                                                        {
                                                            ip.VariantName = ipVg.Value;
                                                        }
                                                        ip.ProductId = ib.IncludedProductId;
                                                        // The nested quantity multiplies all three levels.
                                                        // Example: 2 per composite × 1 composite per bundle
                                                        // × 3 lines ordered gives 6, while UnitQuantity
                                                        // keeps the 2.
                                                        ip.Quantity = ib.Quantity * bundle.Quantity * item.Quantity;
                                                        ip.UnitQuantity = ib.Quantity;
                                                        pl.Add(ip);
                                                    }
                                                }
                                                r.ChildProducts.Add(new ProductBundleItemDetailModel()
                                                {
                                                    ProductName = name,
                                                    VariantName = variantName,
                                                    ProductId = bundle.IncludedProductId,
                                                    Quantity = bundle.Quantity * item.Quantity,
                                                    UnitQuantity = bundle.Quantity,
                                                    ChildProducts = pl
                                                });
                                            }
                                            else
                                            {
                                                // Other included products get a flat child with a
                                                // quantity of bundle quantity × line quantity. For
                                                // example, 2 × 3 gives 6.
                                                r.ChildProducts.Add(new ProductBundleItemDetailModel()
                                                {
                                                    ProductName = name,
                                                    VariantName = variantName,
                                                    ProductId = bundle.IncludedProductId,
                                                    Quantity = bundle.Quantity * item.Quantity,
                                                    UnitQuantity = bundle.Quantity,
                                                });
                                            }

                                        }
                                    }
                                }
                                // The detail model is assigned even when no bundle matched, so the
                                // line then carries an empty child list.
                                item.OrderDetailPropertiesModel.DetailModel = r;
                            }
                            else if (item.Product.Type == "composite" || item.Product.Type == "composite_variant")
                            {
                                // Composite and composite_variant lines do not filter by chosen
                                // ids. Every bundle that is not deleted becomes a child, and every
                                // child takes the line's variant name.
                                CombosetProductDetailModel r = new CombosetProductDetailModel();
                                foreach (var bundle in item.Product.ProductBundles)
                                {
                                    // Deleted bundles are not included
                                    if (!bundle.IsDeleted)
                                    {
                                        string name = item.ProductName;
                                        if (bundle.IncludedProduct != null && bundle.IncludedProduct.ProductHeader != null)
                                        {
                                            name = bundle.IncludedProduct.ProductHeader.Name;
                                        }
                                        r.ChildProducts.Add(new ProductBundleItemDetailModel()
                                        {
                                            ProductName = name,
                                            VariantName = item.ProductVariantName,
                                            ProductId = bundle.IncludedProductId,
                                            Quantity = bundle.Quantity * item.Quantity,
                                            UnitQuantity = bundle.Quantity
                                        });
                                    }
                                }

                                item.OrderDetailPropertiesModel.DetailModel = r;
                            }
                        }
                        try
                        {
                            // Modifier inventory fields are filled only when the modifier tracks
                            // inventory and has a product. With no modifier quantity,
                            // ModifierProductQuantity is 1.
                            if (item.ProductModifierId.HasValue)
                            {
                                var modifier = item.Modifier;
                                if (modifier != null)
                                {
                                    if (modifier.ModifierPropertiesModel.EnableTrackInventory && modifier.Product != null)
                                    {
                                        item.OrderDetailPropertiesModel.ModifierProductSkU = modifier.Product.SKU;
                                        item.OrderDetailPropertiesModel.ModifierProductId = modifier.ProductId;
                                        item.OrderDetailPropertiesModel.ModifierProductQuantity = modifier.Quantity.HasValue ? modifier.Quantity.Value : 1;
                                        item.OrderDetailPropertiesModel.ModifierProductType = modifier.Product.Type;

                                        // Composite
                                        if (modifier.Product.Type == "composite")
                                        {
                                            var r = new CombosetProductDetailModel();
                                            foreach (var mb in modifier.Product.ProductBundles)
                                            {
                                                try
                                                {
                                                    // A child's quantity is the bundle quantity times
                                                    // the modifier quantity, or 0 when the modifier has
                                                    // none. A bundle that throws is skipped, and the
                                                    // rest are still added.
                                                    r.ChildProducts.Add(new ProductBundleItemDetailModel()
                                                    {
                                                        ProductSKU = mb.IncludedProduct != null ? mb.IncludedProduct.SKU : "",
                                                        ProductName = mb.IncludedProduct != null ? mb.IncludedProduct.ProductHeader.Name : "",
                                                        VariantName = item.ProductVariantName,
                                                        ProductId = mb.IncludedProductId,
                                                        Quantity = mb.Quantity * (modifier.Quantity.HasValue ? modifier.Quantity.Value : 0),
                                                        UnitQuantity = mb.Quantity
                                                    });
                                                }
                                                catch (Exception)
                                                {

                                                }
                                            }
                                            item.OrderDetailPropertiesModel.ModifierProductComposites = r.ChildProducts;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }

                        //for update dr.product : to check onhand quantity
                        if (item.Product != null)
                        {
                            // Copying TrackInventory onto the line's properties lets the stock
                            // update below see whether the product's on-hand quantity is tracked.
                            item.OrderDetailPropertiesModel.TrackInventory = item.Product.TrackInventory;
                        }

                        if (this.IsFnB())
                        {
                            // In IsFnB mode the fire time is set for every order that is not
                            // dine-in. In IsExpress mode it is set for every order.
                            if (orderData.Order.StatusProcessed != ExpressOrderTypeListViewModel.DineIn.Value || this.IsExpress())
                            {
                                item.MetaFieldsModel.FireDate = DateTime.Now;
                            }
                        }

                        // Both Update calls run after every property set above on this line, so
                        // the models reflect those values. The parent-quantity multiplication
                        // below comes after them.
                        item.MetaFieldsModel.Update(item);
                        item.OrderDetailPropertiesModel.Update(item);

                        // A line with a parent line, OrderDetail1, stores its total quantity.
                        // Example: 2 per parent with a parent quantity of 3 becomes 6, and the
                        // fulfillment detail later records that 6.
                        if (item.OrderDetail1 != null)
                        {
                            // the final quantity will be X * Parent's Quantity
                            item.Quantity = item.Quantity * item.OrderDetail1.Quantity;
                        }

                        totalOrderAmountCompute += item.OriginalPrice;
                        // The line discount is the drop from OriginalPrice to PriceBeforeTax. For
                        // example, 50 and 45 give 5.
                        item.TotalDiscountAmount = item.OriginalPrice - item.PriceBeforeTax;
                        // A taxable line with no Tax and a zero percentage takes the rate of the
                        // order-level applied tax, when there is one.
                        if (item.Taxable && item.Tax == null && item.TaxPercentage == 0 && orderData.AppliedTax != null)
                        {
                            item.TaxPercentage = orderData.AppliedTax.TaxRate;
                        }
                        item.TaxAmount = item.ActualTax;

                        // do not update order status when cancel button is triggered.
                        // only update non_cancel status
                        if (this.IsFnB())
                        {
                            // In IsFnB mode, cancelled lines keep their status. For completed or
                            // reserved orders, a line counts as having items when its product, or
                            // one of its relevant included products, tracks inventory.
                            if (item.FulfillmentStatus != "cancel")
                            {
                                if (orderData.Order.Status == "completed" || orderData.Order.Status == "reserved")
                                {
                                    bool hasItems = false;

                                    if (item.Product != null)
                                    {
                                        if (item.Product.TrackInventory.HasValue)
                                        {
                                            if (item.Product.TrackInventory.Value)
                                            {
                                                hasItems = true;
                                            }
                                        }
                                    }
                                    // For a composite every bundle is checked, and for a comboset
                                    // only the chosen ones. The first included product that tracks
                                    // inventory sets hasItems and ends the loop.
                                    if (item.Product != null)
                                    {
                                        if (item.Product.Type == "composite" || item.Product.Type == "comboset")
                                        {
                                            // Check all the included product
                                            if (item.Product.ProductBundles != null)
                                            {
                                                foreach (var bundle in item.Product.ProductBundles)
                                                {
                                                    bool included = false;
                                                    if (item.Product.Type == "composite")
                                                    {
                                                        included = true;
                                                    }
                                                    else if (item.MetaFieldsModel.IncludedProductsId.Contains(bundle.IncludedProductId))
                                                    {
                                                        included = true;
                                                    }

                                                    if (included && bundle.IncludedProduct != null)
                                                    {
                                                        if (bundle.IncludedProduct.TrackInventory.HasValue)
                                                        {
                                                            if (bundle.IncludedProduct.TrackInventory.Value)
                                                            {
                                                                hasItems = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // A line with no tracked inventory is fulfilled at once. A
                                    // tracked line follows FulfillOrderAutomatically: "fulfilled"
                                    // when it is on, "none" when it is off. In the make-payment
                                    // flow a tracked line keeps its status.
                                    if (!hasItems)
                                    {
                                        item.FulfillmentStatus = "fulfilled";
                                    }
                                    else if (!OrderViewModel.FromMakePayment)
                                    {
                                        if (orderData.FulfillOrderAutomatically)
                                        {
                                            if (this.IsFnB())
                                            {
                                                item.FulfillmentStatus = "fulfilled";
                                            }
                                            else
                                                item.FulfillmentStatus = "fulfilled";
                                        }
                                        else
                                        {
                                            item.FulfillmentStatus = "none";
                                        }
                                    }
                                }
                            }
                            // This runs after the rules above. On a pay-before-fulfill order it
                            // turns any status that is neither "fulfill" nor "cancel" into
                            // "fulfilled", including a "none" just set.
                            if (orderData.Order.PayBeforeFulfill && item.FulfillmentStatus != "fulfill" && item.FulfillmentStatus != "cancel")
                            {
                                item.FulfillmentStatus = "fulfilled";
                            }
                        }
                        else if (!OrderViewModel.FromMakePayment)
                        {
                            // Outside IsFnB mode, only the automatic-fulfillment setting decides,
                            // and the make-payment flow again keeps the existing status.
                            if (orderData.FulfillOrderAutomatically)
                            {
                                item.FulfillmentStatus = "fulfilled";
                            }
                            else
                            {
                                item.FulfillmentStatus = "none";
                            }
                        }

                        // Edit mode overrides every rule above and sets the line to "none".
                        if (OrderViewModel.IsInEditOrderMode)
                        {
                            item.FulfillmentStatus = "none";
                        }


                        // This comes after the edit-mode override. In the accept-payment flow,
                        // lines without a product id, such as custom entries, end up "fulfilled"
                        // even in edit mode.
                        if (OrderViewModel.FromAcceptPayment)
                        {
                            if (!item.ProductId.HasValue)
                            {
                                item.FulfillmentStatus = "fulfilled";
                            }
                        }

                        // The vendor name is copied only when the product, its header and its
                        // vendor are all present. Otherwise the line keeps its current Vendor.
                        if (item.Product != null && item.Product.ProductHeader != null && item.Product.ProductHeader.Vendor != null)
                        {
                            item.Vendor = item.Product.ProductHeader.Vendor.Name;
                        }

                    }
                }

                if (!OrderViewModel.FromMakePayment)
                {
                    // The local stock update runs after every line's quantity, bundle details and
                    // TrackInventory flag are set.
                    OrderViewModel.UpdateStockLocally(orderData);

                    // fulfillment status
                    // check if all items are none
                    int itemHasNoneStatusCount = (orderDetailList.Where(o => o.FulfillmentStatus == "none").ToList()).Count();
                    // If every line is "none" the order is "none", if some are it is "partial",
                    // and if none are it is "fulfilled". Example: 3 lines with 1 "none" give
                    // "partial". An empty list matches 0 == 0 and gives "none".
                    if (itemHasNoneStatusCount == orderDetailList.Count())
                    {
                        orderData.Order.FulfillmentStatus = "none";
                    }
                    else if (itemHasNoneStatusCount > 0)
                    {
                        orderData.Order.FulfillmentStatus = "partial";
                    }
                    else
                    {
                        orderData.Order.FulfillmentStatus = "fulfilled";
                    }
                }

                // set order finish date
                if (!OrderViewModel.FromMakePayment)
                {
                    // Reserved orders get no closed date. When OrderViewModel.Order has the same
                    // id, the closed date is copied to it, because after the swap it may be a
                    // separate instance.
                    if (orderData.Order.Status != "reserved")
                    {
                        orderData.Order.ClosedDate = DateTime.Now;
                        if (this.OrderViewModel.Order.OrderId == orderData.Order.OrderId)
                        {
                            this.OrderViewModel.Order.ClosedDate = orderData.Order.ClosedDate;
                        }
                    }
                    // The order's CreatedDate is reset to the checkout time, except in the
                    // make-payment flow.
                    orderData.Order.CreatedDate = DateTime.Now;
                }

                // ModifiedDate is set on every path through this stage, including the payment
                // flows.
                orderData.Order.ModifiedDate = DateTime.Now;

                try
                {
                    // The order amount is computed here only when nothing earlier set it. It is
                    // the sum of the lines' OriginalPrice, for example 10 + 15 giving 25.
                    if (!orderData.Order.TotalOrderAmount.HasValue)
                    {
                        decimal totalOrderAmount = 0;

                        foreach (var item in orderDetailList)
                        {
                            totalOrderAmount += item.OriginalPrice;
                        }

                        orderData.Order.TotalOrderAmount = totalOrderAmount;
                    }
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                // A failure here clears saved, but the repository stage below still runs with the
                // order in whatever state it reached.
                this.Logger.Error(string.Format("SaveOrder | Error when updating order | {0}", OrderViewModel.GetOrderDataId(orderData)), ex);
                saved = false;
            }

            try
            {
                // Only entities that are neither added nor detached are passed to Update. New or
                // detached orders are only added to the scope.
                if (!orderData.Order.IsAddedOrDetached())
                {
                    OrderRepository.Update(orderData.Order);
                }

                this.AddScope(orderData.Order);

                // Lines are written only outside the make-payment flow. In that flow only the
                // order itself is updated and scoped.
                if (!OrderViewModel.FromMakePayment)
                {
                    foreach (var item in orderDetailList)
                    {
                        // A line without a variant name takes its Variant value. A line without an
                        // order id, shown by Guid.Empty, is tied to the order being saved before
                        // it is scoped.
                        if (string.IsNullOrEmpty(item.ProductVariantName))
                        {
                            item.ProductVariantName = item.Variant;
                        }

                        if (item.OrderId == Guid.Empty)
                        {
                            item.OrderId = orderData.Order.OrderId;
                        }

                        // The same rule as for the order applies: existing tracked lines are
                        // updated, while new or detached ones are only added to the scope.
                        if (!item.IsAddedOrDetached())
                        {
                            OrderDetailRepository.Update(item);
                        }

                        this.AddScope(item);
                    }

                    if (orderData.Order.Channel == "pos")
                    {
                        // Only pos orders record a fulfillment, and only for lines with a server
                        // id. The fulfillment takes its order id from orderData.Order.
                        var orderListHasServerId = orderDetailList.Where(o => o.ServerId != null && o.ServerId != Guid.Empty).ToList();
                        if (orderListHasServerId != null && orderListHasServerId.Count > 0)
                        {
                            // One Fulfillment with a fresh id and status "success" covers all the
                            // lines with a server id. CreatedBy and ModifiedBy stay unset when no
                            // user is active.
                            var fulfillment = new Fulfillment();
                            fulfillment.FulfillmentId = Guid.NewGuid();
                            fulfillment.OrderId = orderData.Order.OrderId;
                            fulfillment.Status = "success";
                            if (this.ActiveUser != null)
                            {
                                fulfillment.CreatedBy = this.ActiveUser.UserName;
                            }
                            fulfillment.CreatedDate = DateTime.Now;
                            if (this.ActiveUser != null)
                            {
                                fulfillment.ModifiedBy = this.ActiveUser.UserName;
                            }
                            fulfillment.ModifiedDate = DateTime.Now;
                            this.FulfillmentRepository.Insert(fulfillment);
                            this.AddScope(fulfillment);

                            // Each qualifying line gets one detail row linked by FulfillmentId and
                            // OrderDetailId.
                            foreach (var item in orderListHasServerId)
                            {
                                var fulDetail = new FulfillmentDetail();
                                fulDetail.FulfillmentDetailId = Guid.NewGuid();
                                fulDetail.FulfillmentId = fulfillment.FulfillmentId;
                                fulDetail.OrderDetailId = item.OrderDetailId;
                                // The decimal quantity, already multiplied by any parent quantity,
                                // is stored as a double.
                                fulDetail.Quantity = (double)item.Quantity;
                                if (this.ActiveUser != null)
                                {
                                    fulDetail.CreatedBy = this.ActiveUser.UserName;
                                }
                                fulDetail.CreatedDate = DateTime.Now;
                                if (this.ActiveUser != null)
                                {
                                    fulDetail.ModifiedBy = this.ActiveUser.UserName;
                                }
                                fulDetail.ModifiedDate = DateTime.Now;
                                this.FulfillmentDetailRepository.Insert(fulDetail);
                                this.AddScope(fulDetail);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A repository failure clears saved. The cart notification below is still raised.
                this.Logger.Error(string.Format("SaveOrder | Error when saving order | {0}", OrderViewModel.GetOrderDataId(orderData)), ex);
                saved = false;
            }

            // SaveCart is raised on every path, whether or not the stages above succeeded.
            this.OrderViewModel.NotifyPropertyChanged("SaveCart");

            // false means that swapping, updating or storing the order failed somewhere. Errors in
            // the other stages do not show up in this value.
            return saved;
        }


    }
}
