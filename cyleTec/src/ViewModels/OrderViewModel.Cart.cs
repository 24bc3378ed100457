// The properties over the backing fields that OrderViewModel.cs declares: each keeps its field and raises
// PropertyChanged, like those in OrderViewModel.Properties.cs. Also the submit and editing flags, and the
// can-execute predicates of the customer and note commands: enabled when the order has one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using cyleTec.Services;
using cyleTec.ViewModels.DialogPresenter;
using Container = Intersoft.AppFramework.Container;

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel
    {
        public Dictionary<Guid, double> TempQuantityDictionary
        {
            get { return _tempQuantityDictionary ?? (_tempQuantityDictionary = new Dictionary<Guid, double>()); }
            set
            {
                _tempQuantityDictionary = value;
                OnPropertyChanged("TempQuantityDictionary");
            }
        }

        public bool RemoveDetailVisible
        {
            get { return _removeDetailVisible; }
            set
            {
                _removeDetailVisible = value;
                OnPropertyChanged("RemoveDetailVisible");
            }
        }

        public bool ProductDetailVisible
        {
            get { return _productDetailVisible; }
            set
            {
                _productDetailVisible = value;
                OnPropertyChanged("ProductDetailVisible");
            }
        }

        public bool PlaceholderVisible
        {
            get { return _placeholderVisible; }
            set
            {
                _placeholderVisible = value;
                OnPropertyChanged("PlaceholderVisible");
            }
        }

        public bool NotFoundPlaceholderVisible
        {
            get { return _notFoundPlaceholderVisible; }
            set
            {
                _notFoundPlaceholderVisible = value;
                OnPropertyChanged("NotFoundPlaceholderVisible");
            }
        }

        public string PromoDetailText
        {
            get { return _promoDetailText; }
            set
            {
                _promoDetailText = value;
                OnPropertyChanged("PromoDetailText");
            }
        }

        public bool PromoDetailVisible
        {
            get { return _promoDetailVisible; }
            set
            {
                _promoDetailVisible = value;
                OnPropertyChanged("PromoDetailVisible");
            }
        }

        public int PromoBundleQuantity
        {
            get { return _promoBundleQuantity; }
            set
            {
                _promoBundleQuantity = value;
                OnPropertyChanged("PromoBundleQuantity");
            }
        }

        public Product PromoBundleProduct
        {
            get { return _promoBundleProduct; }
            set
            {
                _promoBundleProduct = value;
                OnPropertyChanged("PromoBundleProduct");
            }
        }

        public decimal PromoBundlePriceBefore
        {
            get { return _promoBundlePriceBefore; }
            set
            {
                _promoBundlePriceBefore = value;
                OnPropertyChanged("PromoBundlePriceBefore");
            }
        }

        public decimal PromoBundlePriceAfter
        {
            get { return _promoBundlePriceAfter; }
            set
            {
                _promoBundlePriceAfter = value;
                OnPropertyChanged("PromoBundlePriceAfter");
            }
        }

        public bool IsNoteVisible
        {
            get { return _isNoteVisible; }
            set
            {
                _isNoteVisible = value;
                OnPropertyChanged("IsNoteVisible");
            }
        }

        public string DiscountCode
        {
            get { return _discountCode; }
            set
            {
                _discountCode = value;
                OnPropertyChanged("DiscountCode");
            }
        }

        /// <summary>Set while a submit started from the cart is running (GoToPayment, GetPriceFromServer, ExecuteSubmit).</summary>
        public bool ExecuteSubmitClicked { get; set; }

        public bool IsEditing { get; set; }

        public bool CanExecuteRemoveCustomer(object parameter)
        {
            return Order != null && (Order.Customer != null || Order.CustomerId.HasValue);
        }

        public bool CanExecuteRemoveNote(object parameter)
        {
            return Order != null && !string.IsNullOrEmpty(Order.Notes);
        }
    
        /// <summary>Set when the last UpdateCalculation threw; GoToPayment then calculates again before paying.</summary>
        public bool IsLastCalculationError { get; set; }

        /// <summary>The order's lines as they were when payment started (GoToPayment); AppViewModel.SaveOrder compares against it.</summary>
        public List<OrderDetail> ClonedOrderDetails { get; set; }

        /// <summary>
        /// Runs the order's calculation through the Calculate* and ProcessOrderDetail* methods, in the
        /// order their comments ask for: promotions, each line's own price, order-level charges, the order
        /// promotion and discount share and tax of each line, then the order's promotion, discount, subtotal
        /// charges, subtotal, tax, final charges and total with rounding, and the receipt properties.
        /// The flags, as the callers use them:
        /// calculateOnly - a copy of the order made for a preview (payment promotion) or a refund: only the
        ///   figures are worked out; the cart on screen (item count, calculation snapshot, bindings) is left alone.
        /// fromRefund - the lines are refund lines whose promotions the refund already put on them: promotions
        ///   are not evaluated again and discounts are prorated to the refunded quantity.
        /// withoutRounding - the total is left unrounded and the order's rounding amount untouched (refunds
        ///   add the order's own rounding themselves).
        /// fromCollectionChanged - called from OnCollectionChanged (UpdateCalculationOnBackground): the
        ///   calculation runs under the collection lock so changes arriving together are taken one at a time.
        /// fromSavedOrder - the order was already calculated and saved elsewhere (an order received from a
        ///   point of order, AppViewModel.PooPosServerHandleSendOrder): its lines are rebuilt from their stored properties
        ///   (CalculateFromOrderList) and the totals are those stored on the order.
        /// Totals are written back to the Order only for the cart being edited (not on the order detail page,
        /// not for refunds), because AppViewModel.SaveOrder checks Order.TotalAmount against TotalPrice.
        /// </summary>
        public void UpdateCalculation(bool calculateOnly = false, bool fromRefund = false, bool withoutRounding = false, bool fromCollectionChanged = false, bool fromSavedOrder = false)
        {
            if (fromCollectionChanged)
            {
                lock (collectionChangedLock)
                {
                    UpdateCalculationCore(calculateOnly, fromRefund, withoutRounding, fromSavedOrder);
                }
            }
            else
            {
                UpdateCalculationCore(calculateOnly, fromRefund, withoutRounding, fromSavedOrder);
            }
        }

        private void UpdateCalculationCore(bool calculateOnly, bool fromRefund, bool withoutRounding, bool fromSavedOrder)
        {
            if (Order == null || Items == null)
            {
                return;
            }

            // A call that arrives while a calculation runs is remembered and run once the current one ends.
            if (IsCalculating)
            {
                ShouldCalculatingAfterFinish = true;
                return;
            }

            IsCalculating = true;
            try
            {
                do
                {
                    ShouldCalculatingAfterFinish = false;
                    if (fromSavedOrder)
                    {
                        CalculateSavedOrder();
                    }
                    else
                    {
                        CalculateOrder(fromRefund, withoutRounding);
                    }
                }
                while (ShouldCalculatingAfterFinish);

                IsLastCalculationError = false;
            }
            catch (Exception ex)
            {
                IsLastCalculationError = true;
                Logger.Error("UpdateCalculation | Error when calculating the order", ex);
            }
            finally
            {
                IsCalculating = false;
                ShouldCalculatingAfterFinish = false;
            }

            if (!calculateOnly)
            {
                UpdateItemCountText();
                if (Order.TotalOrderAmount.HasValue)
                {
                    SaveCalculationData();
                }

                OnPropertyChanged("SubtotalPrice");
                OnPropertyChanged("TaxValue");
                OnPropertyChanged("TaxText");
                OnPropertyChanged("TotalPrice");
                Remaining = TotalPrice - TotalPayed;
                OnPropertyChanged("RefreshBinding");
            }
        }

        private void CalculateOrder(bool fromRefund, bool withoutRounding)
        {
            List<OrderDetail> items = Items.ToList();

            // The receipt lines that the calculation writes are rebuilt; any other property stays.
            if (Order.Properties == null)
            {
                Order.Properties = new List<OrderProperty>();
            }
            Order.Properties = Order.Properties.Where(o => o.Type != "promotion" && o.Type != "discount" && o.Type != "tax" && o.Type != "additional_charge" && o.Type != "rounding" && o.Type != "shipping").ToList();

            AppliedPromotionOrder = new List<Promotion>();

            // Refund lines carry the promotions the refund gave them (RefundViewModel); evaluating promotions
            // again would clear those.
            if (!fromRefund)
            {
                ProcessPromotion2(items);
            }

            foreach (var item in items)
            {
                ProcessOrderDetailCalculation(item, fromRefund);
            }

            decimal totalDisplayPrice = CalculateTotalDisplayPrice(items);
            decimal totalDisplayPriceNoDiscount = CalculateTotalDisplayPriceNoDiscount(items);
            bool cannotCombine = CommerceAppSettings.GeneralSettings.CannotCombinedDiscountOrPromotion;

            // The amount of an "amount" order promotion is spread over the lines by
            // CalculateDiscountOrderPromotionForItem, which takes it down line by line.
            AvailableOrderPromotionAmount = decimal.Zero;
            CalculateAvailableOrderPromotionAmount(items, cannotCombine ? totalDisplayPriceNoDiscount : totalDisplayPrice);

            // Each line's share of the order-level charges is needed by the percentage order promotion.
            OrderAdditionalChargePrice = CalculateOrderAdditionalCharge(items);

            int index = 0;
            foreach (var item in items)
            {
                ProcessOrderDetailCalculation2(items, item, index, totalDisplayPrice, fromRefund, totalDisplayPriceNoDiscount, decimal.Zero);
                // With discounts and promotions not combined, only lines without their own discount count
                // for the order promotion, so the last of those takes the remainder.
                if (!cannotCombine || !item.HaveItemDiscountOrPromotion)
                {
                    index++;
                }
            }

            // A percentage discount with a maximum is measured against the order after its promotion,
            // which is known only once every line has its order promotion.
            if (!fromRefund && SelectedDiscount != null && SelectedDiscount.ConditionPropertyModel != null && SelectedDiscount.ConditionPropertyModel.MaxDiscountAmount != null)
            {
                decimal totalPriceAfterOrderPromotion = CalculateTotalPriceAfterOrderPromotionAndOrderAdditionalCharge(items);
                foreach (var item in items)
                {
                    if (this.IsFnB() && item.FulfillmentStatus == "cancel")
                    {
                        continue;
                    }

                    ProcessOrderDetailDiscountOrderAmount(items, item, totalDisplayPrice, false, totalDisplayPriceNoDiscount, totalPriceAfterOrderPromotion);
                    ProcessOrderDetailBeforeAndAfterTax(item, false);
                }
            }

            // The order's own discount percentage is read by CalculateTax.
            if (ActivePage != ActivePage.OrderDetail && !fromRefund)
            {
                Order.DiscountPercentage = CustomDiscountPercentage > 0 ? CustomDiscountPercentage : Discount;
            }

            PromotionPrice = CalculatePromotion(items);
            DiscountValue = CalculateDiscount(items, fromRefund);
            SubtotalAdditionalChargePrice = CalculateSubtotalAdditionalCharge(items);
            SubtotalPrice = CalculateSubTotal(items);
            TaxValue = CalculateTax(items);
            FinalAdditionalChargePrice = CalculateFinalAdditionalCharge();
            TotalPrice = CalculateTotalPrice(withoutRounding);

            if (!withoutRounding && RoundingValue != decimal.Zero)
            {
                SaveOrderPropertiesFromRounding();
            }

            DiscountText = GenerateDiscountText();
            TaxText = GenerateTaxText(items);

            SaveDiscountTaxPromotionToOrderProperties(fromRefund);
            Order.Properties = Order.Properties.OrderBy(o => o.Position).ToList();

            // The cart being edited keeps its totals on the order, where saving and printing read them.
            if (ActivePage != ActivePage.OrderDetail && !fromRefund)
            {
                decimal totalOrderAmount = decimal.Zero;
                foreach (var item in items)
                {
                    totalOrderAmount += item.OriginalPrice;
                }

                Order.TotalOrderAmount = totalOrderAmount;
                Order.SubTotal = SubtotalPrice;
                Order.TotalDiscountAmount = DiscountValue;
                Order.TotalTaxAmount = TaxValue;
                Order.TotalAmount = TotalPrice;
                Order.TotalAdditionalOrderAmount = OrderAdditionalChargePrice;
                Order.TotalAdditionalSubTotalAmount = SubtotalAdditionalChargePrice;
                Order.TotalAdditionalFinalAmount = FinalAdditionalChargePrice;
                Order.MetaFieldsModel.TaxPercentage = Tax;
            }
        }

        /// <summary>
        /// An order calculated and saved elsewhere: its lines are rebuilt from their stored properties and the
        /// totals shown are the ones stored on the order, as OnlineOrderDetailViewModel.Print does.
        /// </summary>
        private void CalculateSavedOrder()
        {
            if (Order.Properties == null)
            {
                Order.Properties = new List<OrderProperty>();
            }

            CalculateFromOrderList();

            DiscountValue = Order.TotalDiscountAmount;
            TaxValue = Order.TotalTaxAmount;
            SubtotalPrice = Order.SubTotal;
            TotalPrice = Order.TotalAmount;
            OrderAdditionalChargePrice = Order.TotalAdditionalOrderAmount.HasValue ? Order.TotalAdditionalOrderAmount.Value : decimal.Zero;
            SubtotalAdditionalChargePrice = Order.TotalAdditionalSubTotalAmount.HasValue ? Order.TotalAdditionalSubTotalAmount.Value : decimal.Zero;
            FinalAdditionalChargePrice = Order.TotalAdditionalFinalAmount.HasValue ? Order.TotalAdditionalFinalAmount.Value : decimal.Zero;
            PromotionPrice = Order.PromotionAmount;
        }

        #region Cart state

        bool _cartDisabled;
        /// <summary>Set while the cart is handed to payment (GoToPayment) so it is not edited meanwhile; cleared with the cart.</summary>
        public bool CartDisabled
        {
            get { return _cartDisabled; }
            set
            {
                _cartDisabled = value;
                OnPropertyChanged("CartDisabled");
            }
        }

        /// <summary>The gift card product of the catalogue, found by ProductListViewModel when the product list loads.</summary>
        public Product GiftCardProduct { get; set; }

        /// <summary>Shows the empty-cart placeholder when the cart has no line (ExecuteDeleteCore after removing the last line, ExecuteSubmit after sending).</summary>
        public void ShowPlaceholder()
        {
            PlaceholderVisible = Items == null || !Items.Any();
            ProductDetailVisible = !PlaceholderVisible && SelectedOrderDetail != null;
        }

        /// <summary>Refreshes the cart layouts after the lines changed (OnCollectionChanged).</summary>
        public void UpdateLayoutVisibility()
        {
            bool hasItems = Items != null && Items.Any();
            NoSaleLayoutVisible = !hasItems;
            TotalVisible = hasItems;
            OnPropertyChanged("TotalVisible");
            if (!this.IsFnB())
            {
                PayVisible = hasItems;
            }
            SubmitLayoutVisible = hasItems;
            OnPropertyChanged("SubmitLayoutVisible");
            NoteLayoutVisible = hasItems && Order != null && !string.IsNullOrEmpty(Order.Notes);
            ShowPlaceholder();
        }

        /// <summary>Raises the submit and payment texts again after the total changed (ChangeQuantityExecuted).</summary>
        public void UpdatePaymentButtonText()
        {
            OnPropertyChanged("SubmitLabel");
            OnPropertyChanged("TotalPrice");
            OnPropertyChanged("PayVisible");
        }

        /// <summary>Rebuilds the order's receipt model after submitting (ExecuteSubmit) and shows it on the customer display when one is connected.</summary>
        public void UpdateReceiptModel()
        {
            if (Order == null)
            {
                return;
            }

            Order.OrderReceiptModel = GenerateOrderReceiptModel(null);
            if (AppViewModel.CustomerDisplayDevice != null)
            {
                AppViewModel.UpdateCustomerDisplay(Order.OrderReceiptModel, "ORDER");
            }
        }

        /// <summary>Puts the given lines in the cart without the per-change recalculation (ViewOrder, PrintBill, the order detail page); callers calculate afterwards.</summary>
        public void PopulateItems(List<OrderDetail> orderDetails)
        {
            DontUpdateCalculationWhenCollectionChanged = true;
            try
            {
                var items = new System.Collections.ObjectModel.ObservableCollection<OrderDetail>();
                foreach (var orderDetail in orderDetails.Where(o => !o.IsDeleted))
                {
                    orderDetail.DetailQuantity = orderDetail.Quantity;
                    orderDetail.FulfillmentStatusWhenLoaded = orderDetail.FulfillmentStatus;
                    orderDetail.NoteWhenLoaded = orderDetail.Notes;
                    items.Add(orderDetail);
                }
                Items = items;
            }
            finally
            {
                DontUpdateCalculationWhenCollectionChanged = false;
            }
            UpdateItemCountText();
            UpdateLayoutVisibility();
        }

        /// <summary>Loads an order's lines with what the cart shows of them (products, modifiers, properties, parent lines).</summary>
        public async Task LoadOrderDetails(Order order)
        {
            var includes = new string[] { "OrderDetails", "OrderDetails.Product", "OrderDetails.Product.ProductHeader", "OrderDetails.Modifier", "OrderDetails.OrderDetail1", "OrderDetails.OrderDetailProperties", "OrderDetails.RefundDetails", "OrderProperties", "Customer" };
            var loaded = await StreamlineOrderRepository.GetSingleAsync(order.OrderId, includes);
            if (loaded != null && !ReferenceEquals(loaded, order))
            {
                order.OrderDetails.Clear();
                foreach (var orderDetail in loaded.OrderDetails)
                {
                    order.OrderDetails.Add(orderDetail);
                }
                if (order.Customer == null)
                {
                    order.Customer = loaded.Customer;
                }
            }
        }

        /// <summary>The repository the app's orders are read from: the queue (streamline) repository when asked for by queue, else the mode's own (AppViewModel.PrintReceipt reads print counts).</summary>
        public IOrderRepository GetOrderRepository(bool BasedOnQueueId = false)
        {
            return BasedOnQueueId ? StreamlineOrderRepository : OrderRepository;
        }

        #endregion

        #region Cart lines

        /// <summary>
        /// Puts a line in the cart (merging, splitting, accept payment): the stock check for a fresh
        /// line (checkStock false for lines that already exist in an order), the stock counters, the order's
        /// status on the line, then the line itself. False when the line was refused.
        /// </summary>
        public bool AddNewCart(OrderDetail orderDetail, bool isExistingLine)
        {
            if (orderDetail == null || Order == null)
            {
                return false;
            }

            if (!isExistingLine && orderDetail.Product != null && orderDetail.OrderDetail1 == null && IsItemOutOfStock(orderDetail, orderDetail.Quantity))
            {
                ToastPresenter?.Show(Resources.GetString("OutOfStock"));
                return false;
            }

            if (orderDetail.OrderDetail1 == null && orderDetail.ProductId.HasValue)
            {
                AddOrSetTempQuantityDirectory(orderDetail.ProductId.Value, orderDetail.Quantity);
                UpdateQuantityDictionaryForModifier(orderDetail, 1);
            }

            orderDetail.DetailQuantity = orderDetail.Quantity;
            if (orderDetail.MetaFieldsModel != null && Order.MetaFieldsModel != null && string.IsNullOrEmpty(orderDetail.MetaFieldsModel.Status))
            {
                orderDetail.MetaFieldsModel.Status = Order.MetaFieldsModel.Status;
            }

            Items.Add(orderDetail);
            SelectedOrderDetail = orderDetail;
            FocusedCart = orderDetail;
            OnPropertyChanged("Items");
            return true;
        }

        /// <summary>
        /// Adds a product chosen in the product list (with its modifiers, the bundle's included products, a
        /// gift card price, a serial number, bundle modifiers, or a scanned quantity) as a new cart line, or
        /// adds to the quantity of the same plain product already in the cart.
        /// </summary>
        public void AddProductToCart(Product product, List<Modifier> modifiers = null, List<Guid> includedProducts = null, string notes = null, decimal giftCardPrice = 0, SerialNumber serialNumber = null, Dictionary<Product, List<Modifier>> bundleModifiers = null, bool isScanBarcode = false, int quantity = 1)
        {
            if (product == null || CartDisabled)
            {
                return;
            }

            if (Order == null)
            {
                CreateNewOrder();
            }

            if (quantity < 1)
            {
                quantity = 1;
            }

            bool hasChildren = (modifiers != null && modifiers.Count > 0) || (includedProducts != null && includedProducts.Count > 0) || (bundleModifiers != null && bundleModifiers.Count > 0);

            // A plain product already in the cart (not sent to the kitchen, no serial number, no gift card
            // price) takes the extra quantity on its line.
            if (!hasChildren && serialNumber == null && giftCardPrice <= 0)
            {
                var existing = Items.FirstOrDefault(o => o.ProductId == product.ProductId && o.OrderDetail1 == null && o.CanBeMerged && !o.GiftCard
                    && (o.OrderDetails1 == null || o.OrderDetails1.Count == 0)
                    && (!this.IsFnB() || o.FulfillmentStatus == "send_to_kitchen") && o.EntityAspect.EntityState != EntityState.Modified);
                if (existing != null)
                {
                    ChangeQuantity(existing, existing.Quantity + quantity, true);
                    SelectedOrderDetail = existing;
                    FocusedCart = existing;
                    return;
                }
            }

            var orderDetail = product.ToOrderDetail(AppViewModel.ActiveUser, Order, this, giftCardPrice);
            orderDetail.Quantity = quantity;
            orderDetail.DetailQuantity = quantity;
            orderDetail.Order = Order;
            if (giftCardPrice > 0)
            {
                orderDetail.GiftCard = true;
            }

            if (!string.IsNullOrEmpty(notes))
            {
                orderDetail.Notes = notes;
            }

            if (includedProducts != null && includedProducts.Count > 0)
            {
                orderDetail.MetaFieldsModel.IncludedProductsId = includedProducts;
            }

            if (serialNumber != null)
            {
                orderDetail.OrderDetailPropertiesModel.SerialNumbers.Add(new SerialNumberData(serialNumber.SerialNumberId, serialNumber.Number));
                orderDetail.OrderDetailPropertiesModel.Update(orderDetail, "Properties");
            }

            if (IsItemOutOfStock(orderDetail, quantity, product))
            {
                ToastPresenter?.Show(Resources.GetString("OutOfStock"));
                return;
            }

            var children = new List<OrderDetail>();
            if (modifiers != null)
            {
                foreach (var modifier in modifiers)
                {
                    children.Add(modifier.ToOrderDetail(orderDetail, product, AppViewModel.ActiveUser, Order, this));
                }
            }

            if (bundleModifiers != null)
            {
                foreach (var pair in bundleModifiers)
                {
                    foreach (var modifier in pair.Value)
                    {
                        children.Add(modifier.ToOrderDetail(orderDetail, pair.Key, AppViewModel.ActiveUser, Order, this, true));
                    }
                }
            }

            DontUpdateCalculationWhenCollectionChanged = true;
            try
            {
                // The line joined the order's lines when its Order was set, and each child joined its
                // parent's through OrderDetail1 (ToOrderDetail); they are stored when the order is saved.
                AddNewCart(orderDetail, true);
                foreach (var child in children)
                {
                    Items.Add(child);
                    Order.OrderDetails.Add(child);
                }
                // The children were added after the parent's stock was counted.
                UpdateQuantityDictionaryForModifier(orderDetail, 1);
            }
            finally
            {
                DontUpdateCalculationWhenCollectionChanged = false;
            }

            if (product.Type == "composite" || product.Type == "comboset")
            {
                if (product.ProductBundles != null)
                {
                    foreach (var productBundle in product.ProductBundles)
                    {
                        if (product.Type != "comboset" || (includedProducts != null && includedProducts.Contains(productBundle.IncludedProductId)))
                        {
                            AddOrSetTempQuantityDirectory(productBundle.IncludedProductId, productBundle.Quantity * quantity);
                        }
                    }
                }
            }

            ChangeQuantityExecuted(orderDetail);

            if (QualifiedPromotions != null)
            {
                CheckPromoBundle(orderDetail, Items.ToList());
            }

            UpdateLayoutVisibility();
            AddLog((isScanBarcode ? "Scan " : "Add ") + orderDetail.ProductName, orderDetail.OrderDetailId);
        }

        /// <summary>
        /// Sets a line's quantity (the quantity editor, splitting). With checkStock the new quantity is
        /// refused when stock does not cover it. The line's price book is checked again and the order
        /// recalculated (ChangeQuantityExecuted). False when the quantity was refused.
        /// </summary>
        public bool ChangeQuantity(OrderDetail orderDetail, int quantity, bool checkStock)
        {
            if (orderDetail == null || quantity < 1)
            {
                return false;
            }

            if (checkStock && orderDetail.OrderDetail1 == null && IsItemOutOfStock(orderDetail, quantity))
            {
                ToastPresenter?.Show(Resources.GetString("OutOfStock"));
                return false;
            }

            int difference = quantity - orderDetail.Quantity;
            if (orderDetail.OrderDetail1 == null && orderDetail.ProductId.HasValue)
            {
                AddOrSetTempQuantityDirectory(orderDetail.ProductId.Value, difference);
            }

            orderDetail.Quantity = quantity;
            orderDetail.DetailQuantity = quantity;
            AddLog("Change quantity " + orderDetail.ProductName + " to " + quantity, orderDetail.OrderDetailId);
            ChangeQuantityExecuted(orderDetail);
            return true;
        }

        /// <summary>
        /// Adds (mode 1) or takes back (mode 2, a line deleted or voided) the stock counted for the
        /// inventory-tracking modifiers of a line: modifier quantity × line quantity × the modifier's own quantity.
        /// </summary>
        public void UpdateQuantityDictionaryForModifier(OrderDetail orderDetail, int mode)
        {
            if (orderDetail == null || orderDetail.OrderDetails1 == null)
            {
                return;
            }

            foreach (var child in orderDetail.OrderDetails1)
            {
                if (child.Modifier == null || child.Modifier.Product == null || child.Modifier.ModifierPropertiesModel == null || !child.Modifier.ModifierPropertiesModel.EnableTrackInventory)
                {
                    continue;
                }

                double quantity = child.Quantity * orderDetail.Quantity * (child.Modifier.Quantity.HasValue ? child.Modifier.Quantity.Value : 1);
                if (mode == 2)
                {
                    SubstractTempQuantityDirectory(child.Modifier.Product.ProductId, quantity);
                }
                else
                {
                    AddOrSetTempQuantityDirectory(child.Modifier.Product.ProductId, quantity);
                }
            }
        }

        /// <summary>Applies the outlet's price books to one line after its quantity changed (ChangeQuantityExecuted).</summary>
        public async Task CheckPriceBookForItem(OrderDetail orderDetail)
        {
            if (!Container.Current.Resolve<AppEcosystemListing>().PriceBookEnabled || orderDetail == null)
            {
                return;
            }

            await LoadPriceBook();
            if (PriceBooks == null || PriceBooks.Count == 0)
            {
                return;
            }

            if (orderDetail.MetaFieldsModel.PriceBook != null)
            {
                orderDetail.BasePrice = orderDetail.MetaFieldsModel.PriceBook.OriginalBasePrice;
                orderDetail.MetaFieldsModel.PriceBook = null;
            }

            try
            {
                await orderDetail.ApplyPriceBook(PriceBooks, "pos", Order);
            }
            catch (Exception ex)
            {
                Logger.Error("CheckPriceBookForItem | " + orderDetail.ProductName, ex);
            }
        }

        /// <summary>The ChangeQuantity command of a cart line: opens the line's quantity editor.</summary>
        public void ExecuteChangeQuantity(object parameter)
        {
            var orderDetail = parameter as OrderDetail ?? SelectedOrderDetail;
            ExecuteChangeQuantityCore(orderDetail);
        }

        /// <summary>
        /// Opens the quantity editor for a line (QuantityViewModel takes the line); the quantity it took goes on the
        /// line (ChangeQuantity) when it closes with OK: the dialog's, or its own OkButton, which sets IsOK and dismisses it.
        /// </summary>
        public void ExecuteChangeQuantityCore(OrderDetail orderDetail)
        {
            if (orderDetail == null || CartDisabled)
            {
                return;
            }

            SelectedOrderDetail = orderDetail;
            DialogPresenter.Show<QuantityViewModel>(new NavigationParameter(orderDetail), new DialogOptions(orderDetail.ProductName), dialogResult =>
            {
                var editor = dialogResult.ViewModel as QuantityViewModel;
                if (dialogResult.Button == DialogButton.OK || (editor != null && editor.IsOK))
                {
                    if (editor != null && editor.Item != null && editor.Item.Quantity != orderDetail.Quantity)
                    {
                        ChangeQuantity(orderDetail, editor.Item.Quantity, true);
                    }
                    UpdateCalculation();
                    OnPropertyChanged("Items");
                }
            });
        }

        /// <summary>The EditDetail command: opens the line's editor like a quantity change (QuantityViewModel edits quantity, discount, note and server).</summary>
        public void ExecuteEditDetail(object parameter)
        {
            ExecuteChangeQuantityCore(parameter as OrderDetail ?? SelectedOrderDetail);
        }

        #endregion

        #region Customer, note and server commands

        /// <summary>Online (web) orders keep the customer, note and server they came with.</summary>
        private bool IsOnlineOrderLocked()
        {
            if (Order != null && Order.Channel == "web")
            {
                ToastPresenter?.Show("This feature is disabled for online ordering");
                return true;
            }

            return false;
        }

        public bool CanExecuteAddCustomer(object parameter)
        {
            return Order != null && Order.Customer == null && !Order.CustomerId.HasValue;
        }

        /// <summary>The AddCustomer command: the customer list, and the chosen (or newly added) customer goes on the order.</summary>
        public void ExecuteAddCustomer(object parameter)
        {
            if (IsOnlineOrderLocked())
            {
                return;
            }

            DialogPresenter.Show<cyleTec.ViewModels.CheckOut.CustomerListViewModel>(new DialogOptions(), dialogResult =>
            {
                // The list closes itself on a pick or a saved new customer ("Close"), which the dialog reports as Neutral.
                if (dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Yes || dialogResult.Button == DialogButton.Neutral)
                {
                    var viewModel = (cyleTec.ViewModels.CheckOut.CustomerListViewModel)dialogResult.ViewModel;
                    if (viewModel.NewCustomer != null)
                    {
                        Order.IsNewCustomer = true;
                        AddCustomerCore(viewModel.NewCustomer);
                    }
                    else if (viewModel.SelectedItem != null)
                    {
                        AddCustomerCore(viewModel.SelectedItem);
                    }
                }
            });
        }

        /// <summary>Puts the customer on the order (a gift card's owner, a chosen customer), then the customer's discounts, promotions and price book follow (UpdateCustomerCanExecute).</summary>
        public void AddCustomerCore(Customer customer)
        {
            if (Order == null || customer == null)
            {
                return;
            }

            bool changed = Order.CustomerId != customer.CustomerId;
            Order.Customer = customer;
            Order.CustomerId = customer.CustomerId;
            if (changed)
            {
                AddLog("Add customer " + customer.FullName);
            }

            UpdateCustomerCanExecute(false);
            OnPropertyChanged("Order");
        }

        /// <summary>The ChangeCustomer command: the same choice as adding, replacing the current customer. The sender may be the more-action list (MoreActionViewModel).</summary>
        public void ExecuteChangeCustomerCore(object parameter)
        {
            if (IsOnlineOrderLocked())
            {
                return;
            }

            if (SelectedDiscount != null && SelectedDiscount.OneTimePerCustomer)
            {
                ResetDiscount();
            }

            ExecuteAddCustomer(parameter);
        }

        /// <summary>The RemoveCustomer command: takes the customer off the order, with the discount that came with the customer.</summary>
        public void ExecuteRemoveCustomerCore(object parameter)
        {
            if (IsOnlineOrderLocked())
            {
                return;
            }

            ExecuteRemoveCustomer(parameter);
        }

        /// <summary>Takes the customer off the order (also when a gift card payment that brought the customer is voided, TransactionViewModel.ExecuteEditAction).</summary>
        public void ExecuteRemoveCustomer(object parameter)
        {
            if (Order == null || (Order.Customer == null && !Order.CustomerId.HasValue))
            {
                return;
            }

            AddLog("Remove customer " + (Order.Customer != null ? Order.Customer.FullName : string.Empty));
            Order.Customer = null;
            Order.CustomerId = null;
            // UpdateCustomerCanExecute resets the customer's discount and recalculates when no customer is left.
            UpdateCustomerCanExecute(false);
            OnPropertyChanged("Order");
        }

        public bool CanExecuteAddNote(object parameter)
        {
            return Order != null && string.IsNullOrEmpty(Order.Notes);
        }

        /// <summary>The AddNote command: the note editor, and its text becomes the order's note.</summary>
        public void ExecuteAddNote(object parameter)
        {
            ExecuteAddOrEditNote(parameter);
        }

        /// <summary>The ChangeNote command.</summary>
        public void ExecuteChangeNote(object parameter)
        {
            ExecuteAddOrEditNote(parameter);
        }

        /// <summary>The AddOrEditNote command: NoteInputViewModel opened with the current note; OK stores the new text on the order.</summary>
        public void ExecuteAddOrEditNote(object parameter)
        {
            if (Order == null || IsOnlineOrderLocked())
            {
                return;
            }

            DialogPresenter.Show<NoteInputViewModel>(new NavigationParameter(Order.Notes ?? string.Empty), new DialogOptions(Resources.GetString("AddNote")), dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = dialogResult.ViewModel as NoteInputViewModel;
                    if (viewModel != null && viewModel.Item != null)
                    {
                        Order.Notes = viewModel.Item.Note;
                        AddLog("Note " + Order.Notes);
                        UpdateNoteCanExecute();
                        if (Order.EntityAspect.EntityState == EntityState.Modified)
                        {
                            UpdateNote(Order);
                        }
                    }
                }
            });
        }

        /// <summary>The RemoveNote command.</summary>
        public void ExecuteRemoveNote(object parameter)
        {
            if (Order == null || IsOnlineOrderLocked())
            {
                return;
            }

            Order.Notes = null;
            AddLog("Remove note");
            UpdateNoteCanExecute();
            if (Order.EntityAspect.EntityState == EntityState.Modified)
            {
                UpdateNote(Order);
            }
        }

        public bool CanExecuteAddServer(object parameter)
        {
            return Order != null && Order.Server == null && !Order.ServerId.HasValue;
        }

        public bool CanExecuteRemoveServer(object parameter)
        {
            return Order != null && (Order.Server != null || Order.ServerId.HasValue);
        }

        /// <summary>The AddServer command: the user list in its add-server mode (ChangeUserViewModel), which calls ChangeServer with the chosen user.</summary>
        public void ExecuteAddServer(object parameter)
        {
            if (Order == null || IsOnlineOrderLocked())
            {
                return;
            }

            NavigationService.Navigate<ChangeUserViewModel>(new NavigationParameter { NavigationMode = NavigationMode.Modal, Data = "AddServer" });
        }

        public void ExecuteChangeServer(object parameter)
        {
            ExecuteAddServer(parameter);
        }

        public void ExecuteRemoveServer(object parameter)
        {
            if (Order == null || IsOnlineOrderLocked())
            {
                return;
            }

            Order.Server = null;
            Order.ServerId = null;
            AddLog("Remove server");
            UpdateServerCanExecute();
        }

        /// <summary>The user chosen as the order's server (ChangeUserViewModel in add-server mode).</summary>
        public void ChangeServer(User user)
        {
            if (Order == null || user == null)
            {
                return;
            }

            Order.Server = user;
            Order.ServerId = user.UserId;
            foreach (var item in Items.Where(o => o.ServerId == null))
            {
                item.Server = user;
                item.ServerId = user.UserId;
            }

            AddLog("Server " + user.FullName);
            UpdateServerCanExecute();
        }

        /// <summary>
        /// A line's server sent by another device (TaskListViewModel): the line stored locally takes it and
        /// is saved. False when the line is not found or the save fails.
        /// </summary>
        public async Task<bool> UpdateItemServer(OrderDetail orderDetail, bool saveNow)
        {
            if (orderDetail == null)
            {
                return false;
            }

            try
            {
                var stored = await StreamlineOrderDetailRepository.GetSingleAsync(orderDetail.OrderDetailId);
                if (stored == null)
                {
                    return false;
                }

                stored.ServerId = orderDetail.ServerId;
                stored.Server = orderDetail.Server;
                StreamlineOrderDetailRepository.Update(stored);
                if (saveNow)
                {
                    await StreamlineOrderDetailRepository.SaveChangesAsync();
                }

                var inCart = Items.FirstOrDefault(o => o.OrderDetailId == orderDetail.OrderDetailId);
                if (inCart != null && !ReferenceEquals(inCart, stored))
                {
                    inCart.ServerId = orderDetail.ServerId;
                    inCart.Server = orderDetail.Server;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("UpdateItemServer | " + orderDetail.OrderDetailId, ex);
                return false;
            }
        }

        /// <summary>Refreshes the server commands and layout after the order's server changed.</summary>
        public void UpdateServerCanExecute()
        {
            AddServerCommand.RaiseCanExecuteChanged();
            ChangeServerCommand.RaiseCanExecuteChanged();
            RemoveServerCommand.RaiseCanExecuteChanged();
            ChangeServerPaymentCommand.RaiseCanExecuteChanged();
            RemoveServerPaymentCommand.RaiseCanExecuteChanged();
            OnPropertyChanged("ServerLayoutVisible");
            OnPropertyChanged("ServerName");
        }

        #endregion

        #region Discounts and customer groups

        /// <summary>Takes every order discount off the cart: the chosen discount, the custom amount or percentage, and the order's own percentage.</summary>
        public void ResetDiscount()
        {
            SelectedDiscount = null;
            SelectedDiscountCollection = null;
            AppliedDiscountId = Guid.Empty;
            CustomDiscountAmount = decimal.Zero;
            CustomDiscountPercentage = 0;
            CustomDiscountName = null;
            Discount = 0;
            if (Order != null)
            {
                Order.DiscountPercentage = 0;
            }
        }

        /// <summary>The Discount command: DiscountInputViewModel with the current discount; OK applies the chosen, custom amount or custom percentage discount.</summary>
        public void ExecuteDiscount(object parameter)
        {
            if (Order == null || IsOnlineOrderLocked())
            {
                return;
            }

            var model = new DiscountListModel();
            model.SelectedDiscounts = SelectedDiscount;
            model.CustomDiscountAmount = CustomDiscountAmount;
            model.CustomDiscountPercentage = CustomDiscountPercentage;
            model.Price = CalculateTotalDisplayPrice(Items.ToList());
            model.MaxCustomAmount = model.Price;

            DialogPresenter.Show<DiscountInputViewModel>(new NavigationParameter(model), new DialogOptions(Resources.GetString("Discount")) { HideButtons = true }, async dialogResult =>
            {
                var viewModel = dialogResult.ViewModel as DiscountInputViewModel;
                if (viewModel == null || !viewModel.IsDone)
                {
                    return;
                }

                ResetDiscount();
                if (viewModel.SelectedMode == InputMode.CustomAmount)
                {
                    CustomDiscountAmount = viewModel.CustomDiscountAmount;
                    CustomDiscountName = viewModel.CustomDiscountName;
                }
                else if (viewModel.SelectedMode == InputMode.CustomPercentage)
                {
                    CustomDiscountPercentage = viewModel.CustomDiscountPercentage;
                    Discount = viewModel.CustomDiscountPercentage;
                    CustomDiscountName = viewModel.CustomDiscountName;
                }
                else if (viewModel.SelectedDiscount != null)
                {
                    await ApplyPredefinedDiscount(viewModel.SelectedDiscount);
                }

                AddLog("Discount " + DiscountText);
                UpdateCalculation();
            });
        }

        /// <summary>
        /// Makes a saved discount the order's discount: a percentage discount sets Discount, an amount
        /// discount is spread over the lines by the calculation (ProcessOrderDetailDiscountOrderAmount); a
        /// collection discount loads its collection first.
        /// </summary>
        public async Task ApplyPredefinedDiscount(Discount discount)
        {
            if (discount == null)
            {
                return;
            }

            SelectedDiscount = discount;
            AppliedDiscountId = discount.DiscountId;
            CustomDiscountAmount = decimal.Zero;
            CustomDiscountPercentage = 0;
            Discount = discount.Type == "percentage" && discount.DiscountPercentage.HasValue ? discount.DiscountPercentage.Value : 0;

            SelectedDiscountCollection = null;
            if (discount.ConditionType == "collection" && discount.ConditionPropertyModel.CollectionId != Guid.Empty)
            {
                SelectedDiscountCollection = await CollectionManager.GetOrLoadCollection(discount.ConditionPropertyModel.CollectionId);
            }
        }

        /// <summary>
        /// The discounts the cart may use now (active, for this outlet, shown on POS, IsDiscountActive). With
        /// customerOnly, only those given to the order's customer or one of its groups (the customer's own
        /// discounts applied when a customer is chosen, ApplyCustomerDiscount).
        /// </summary>
        public async Task<List<Discount>> GetValidDiscount(bool customerOnly)
        {
            var discounts = await DiscountRepository.GetActiveDiscountsAsync();
            if (!customerOnly)
            {
                return discounts;
            }

            return discounts.Where(o => o.CustomerDiscounts != null && o.CustomerDiscounts.Any(c => !c.IsDeleted && IsDiscountForOrderCustomer(c))).ToList();
        }

        private bool IsDiscountForOrderCustomer(CustomerDiscount customerDiscount)
        {
            if (Order == null || Order.Customer == null)
            {
                return false;
            }

            if (customerDiscount.CustomerId.HasValue)
            {
                return customerDiscount.CustomerId == Order.CustomerId;
            }

            return customerDiscount.CustomerGroupId.HasValue && Order.Customer.CustomerGroups != null
                && Order.Customer.CustomerGroups.Any(o => o.CustomerGroupId == customerDiscount.CustomerGroupId);
        }

        /// <summary>
        /// Whether a discount may be used today: within its start and end dates, on one of its days, and, for
        /// a discount given to customers, when the order's customer (or one of its groups) is among them.
        /// </summary>
        public bool IsDiscountActive(Discount discount)
        {
            if (discount == null || !discount.IsActive || discount.IsDeleted)
            {
                return false;
            }

            DateTime today = DateTime.Today;
            if (discount.StartDate.HasValue && discount.StartDate.Value.Date > today)
            {
                return false;
            }

            if (discount.EndDate.HasValue && discount.EndDate.Value.Date < today)
            {
                return false;
            }

            var condition = discount.ConditionPropertyModel;
            if (condition != null && condition.AppliedDate != null && condition.AppliedDate.Count > 0 && !condition.AppliedDate.Contains((int)DateTime.Now.DayOfWeek))
            {
                return false;
            }

            var customerDiscounts = discount.CustomerDiscounts != null ? discount.CustomerDiscounts.Where(o => !o.IsDeleted).ToList() : new List<CustomerDiscount>();
            if (customerDiscounts.Count > 0)
            {
                return customerDiscounts.Any(IsDiscountForOrderCustomer);
            }

            return true;
        }

        /// <summary>
        /// Checks with the store that a once-per-customer discount has not been used by the order's customer yet
        /// (DiscountInputViewModel, before the discount is applied). The message to show, or null when it may be used.
        /// </summary>
        public async Task<string> CheckDiscountAvailability(ViewModelBase viewModel, Discount discount)
        {
            if (discount == null || !discount.OneTimePerCustomer)
            {
                return null;
            }

            if (Order == null || !Order.CustomerId.HasValue)
            {
                return "This discount needs a customer on the order";
            }

            try
            {
                bool available = await Container.Current.Resolve<IStoreRestRepository>().CheckDiscountAvailability(discount.DiscountId, Order.CustomerId.Value);
                return available ? null : "This discount has been used by this customer";
            }
            catch (Exception ex)
            {
                Logger.Error("CheckDiscountAvailability | " + discount.DiscountId, ex);
                return "Unable to check the discount, please check the internet connection";
            }
        }

        /// <summary>Fills the order customer's groups: every group whose filter the customer meets (ProcessPromotion2 and the discounts read them).</summary>
        public async Task LoadCustomerGroup()
        {
            if (Order == null || Order.Customer == null)
            {
                return;
            }

            var groups = new List<CustomerGroup>();
            var source = await Container.Current.Resolve<ICustomerGroupRepository>().GetAllAsync(new SelectParameter());
            foreach (var group in source.Items)
            {
                if (!group.IsDeleted && await IsCustomerInCustomerGroup(group.Filter))
                {
                    groups.Add(group);
                }
            }

            Order.Customer.CustomerGroups = groups;
        }

        /// <summary>
        /// Whether the order's customer meets a customer group's filter (JSON of CustomerGroupFilter): the
        /// filters are run against the customers with the customer's id added.
        /// </summary>
        public async Task<bool> IsCustomerInCustomerGroup(string customerGroupFilter)
        {
            if (Order == null || !Order.CustomerId.HasValue || string.IsNullOrEmpty(customerGroupFilter))
            {
                return false;
            }

            try
            {
                var groupFilter = SimpleJson.DeserializeObject<CustomerGroupFilter>(customerGroupFilter);
                var selectParameter = new SelectParameter();
                selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("CustomerId", FilterOperator.IsEqualTo, Order.CustomerId.Value));
                if (groupFilter != null && groupFilter.Filters != null)
                {
                    foreach (var filter in groupFilter.Filters)
                    {
                        selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor(filter.PropertyName, filter.Operator, filter.Value));
                    }
                }

                var result = await Container.Current.Resolve<ICustomerRepository>().GetAllAsync(selectParameter);
                return result.Items.Any();
            }
            catch (Exception ex)
            {
                Logger.Error("IsCustomerInCustomerGroup", ex);
                return false;
            }
        }

        /// <summary>Promotions given to customers are evaluated again for the new customer (ProcessPromotion2 reads the customer and its groups).</summary>
        public void CheckCustomerPromotions(Customer customer)
        {
            if (customer == null || CommerceAppSettings.Promotions == null)
            {
                return;
            }

            bool hasCustomerPromotion = CommerceAppSettings.Promotions.Any(o => o.CustomerPromotions != null && o.CustomerPromotions.Any(c => c.IsActive));
            if (hasCustomerPromotion || CommerceAppSettings.Promotions.Any(o => o.PropertiesModel != null && o.PropertiesModel.ApplicableTo == "all_customers"))
            {
                UpdateCalculation();
            }
        }

        #endregion

        #region Saving, clearing and retrieving carts

        /// <summary>
        /// The Clear command, and the app clearing the cart once an order was saved, moved or paid. With
        /// parameter true the cart is only emptied; from the Clear button the unsaved changes of the cart's
        /// order are rejected first. A new order takes its place (CreateNewOrder).
        /// </summary>
        public void ExecuteClearCart(object parameter)
        {
            bool afterSave = parameter is bool && (bool)parameter;
            if (!afterSave)
            {
                if (Order != null && Items != null && Items.Any())
                {
                    AddLog("Clear cart");
                }

                RejectContainerChanges();
            }

            ResetDiscount();
            CustomTaxPercentage = 0;
            CustomTaxName = null;
            AppliedPromotionOrder = null;
            QualifiedPromotions = null;
            CommerceAppSettings.SelectedPromotions = null;
            ApplyPaymentPromo = false;
            AppliedPaymentPromos = null;
            DisablePromoWithUsageLimit = false;
            TempQuantityDictionary = new Dictionary<Guid, double>();
            SelectedOrderDetail = null;
            FocusedCart = null;
            ClonedOrderDetails = null;
            CalculationDatas = null;
            IsEditing = false;
            IsInEditOrderMode = false;
            IsNoChangesSinceLoaded = false;
            ExecuteSubmitClicked = false;
            CartDisabled = false;
            FromMakePayment = false;
            FromReservation = false;
            RoundingValue = decimal.Zero;
            DiscountValue = decimal.Zero;
            TaxValue = decimal.Zero;
            PromotionPrice = decimal.Zero;
            OrderAdditionalChargePrice = decimal.Zero;
            SubtotalAdditionalChargePrice = decimal.Zero;
            FinalAdditionalChargePrice = decimal.Zero;

            CreateNewOrder();
            UpdateCustomerCanExecute(true);
            UpdateNoteCanExecute();
            UpdateLayoutVisibility();
            UpdateItemCountText();
            OnPropertyChanged("Items");
            OnPropertyChanged("RefreshBinding");
        }

        /// <summary>
        /// Saves the cart's order and lines as an open order (F&amp;B tables, saved carts, reservations) and
        /// sends it to the other devices. The flags, as far as the callers tell them:
        /// fromTableOperation - the order was made from other orders (merging, transferring, splitting).
        /// syncedByCaller - the caller sends the order itself right after (TransferItem, SplitBill do so for
        ///   the order the lines left), so it is not sent here.
        /// isReservation - a reservation without a menu (UpcomingListViewModel): kept as a reserve order.
        /// fromTableLayout, tableFlag - set by the table-layout callers (every table operation passes the
        ///   first, merging/transferring/splitting the second); no effect of theirs can be told from the callers.
        /// markAsPurchased - saved on the way to payment (ExecuteSubmit): stamped as processed.
        /// </summary>
        public async Task SaveCart(bool fromTableOperation = false, bool syncedByCaller = false, bool isReservation = false, bool fromTableLayout = false, bool tableFlag = false, bool markAsPurchased = false)
        {
            if (Order == null)
            {
                return;
            }

            try
            {
                var user = AppViewModel.ActiveUser;
                Order.ModifiedDate = DateTime.Now;
                if (user != null)
                {
                    Order.ModifiedBy = user.UserName;
                }

                if (isReservation)
                {
                    Order.IsReserveOrder = true;
                }

                // On the way to payment the order is stamped as processed, so it shows as being paid.
                if (markAsPurchased)
                {
                    Order.ProcessedDate = DateTime.Now;
                }

                // The guest count's text, which the seated list and the table layout show, is saved with the count
                // (a transfer or a split changes the count only).
                if (Order.MetaFieldsModel.NumberOfPerson > 0)
                {
                    Order.MetaFieldsModel.NumberOfPersonText = Order.MetaFieldsModel.NumberOfPerson + " " + Resources.GetString("Pax");
                }

                Order.MetaFieldsModel.Update(Order, "MetaFields");

                // An open order gets its reference when first kept (the kitchen's card and the table's options show it),
                // and keeps it at payment (SaveOrder generates one only where there is none).
                if (string.IsNullOrEmpty(Order.OrderReference))
                {
                    await GenerateOrderReference(new OrderData { Order = Order });
                }

                // A reservation is kept with the streamline orders, where the upcoming list reads it.
                var orderRepository = isReservation ? StreamlineOrderRepository : OrderRepository;
                var orderDetailRepository = isReservation ? StreamlineOrderDetailRepository : OrderDetailRepository;
                foreach (var item in Items.ToList())
                {
                    item.OrderId = Order.OrderId;
                    item.ModifiedDate = DateTime.Now;
                    item.MetaFieldsModel.Update(item, "MetaFields");
                    item.OrderDetailPropertiesModel.Update(item, "Properties");
                    var itemState = item.EntityAspect.EntityState;
                    if (itemState == EntityState.New || itemState == EntityState.Detached)
                    {
                        orderDetailRepository.Insert(item);
                    }
                    else if (itemState != EntityState.Added)
                    {
                        orderDetailRepository.Update(item);
                    }

                    if (!Order.OrderDetails.Contains(item))
                    {
                        Order.OrderDetails.Add(item);
                    }
                }

                if (Order.EntityAspect.EntityState == EntityState.New || Order.EntityAspect.EntityState == EntityState.Detached)
                {
                    orderRepository.Insert(Order);
                }
                else if (Order.EntityAspect.EntityState != EntityState.Added)
                {
                    orderRepository.Update(Order);
                }

                await (isReservation ? StreamlineOrderTransactionRepository : OrderTransactionRepository).SaveChangesAsync();
                IsNoChangesSinceLoaded = true;
                AddLog(fromTableOperation ? "Save cart (table)" : "Save cart");

                if (!syncedByCaller)
                {
                    var orderData = AppViewModel.GeneratePrintData(this);
                    await SyncOrderAndTransactionAsync(false, orderData);
                }

                // The seated list and the table layout reload on these, as after OccupyTable.
                NotifyPropertyChanged("SaveCart");
                EventAggregator.Default.Publish<DataChangedEvent<Order>, Order>(Order);
            }
            catch (Exception ex)
            {
                Logger.Error("SaveCart | " + Order.OrderId, ex);
            }
        }

        /// <summary>Sends an order and its lines to the other devices (point of sale, points of order, kitchen displays).</summary>
        public async Task SyncOrderAndTransactionAsync(bool isPartial, OrderData orderData)
        {
            try
            {
                await AppViewModel.SyncPooOrderAndTransaction(isPartial, orderData);
            }
            catch (Exception ex)
            {
                Logger.Error("SyncOrderAndTransactionAsync | " + GetOrderDataId(orderData), ex);
            }
        }

        /// <summary>Saves the cart's order locally (AppViewModel.UpdateMetafieldPrintCount after a print count changed); the queue (streamline) store too when asked.</summary>
        public async Task SaveOrderAsync(bool saveToStreamLine)
        {
            if (Order == null)
            {
                return;
            }

            try
            {
                Order.ModifiedDate = DateTime.Now;
                if (saveToStreamLine)
                {
                    StreamlineOrderRepository.Update(Order);
                    await StreamlineOrderTransactionRepository.SaveChangesAsync();
                }
                else
                {
                    OrderRepository.Update(Order);
                    await OrderTransactionRepository.SaveChangesAsync();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("SaveOrderAsync | " + Order.OrderId, ex);
            }
        }

        /// <summary>
        /// Queues an order change for the cloud (print count, pax, note, a reservation seated): the order with
        /// its lines and properties goes to AppViewModel.SendDto, which keeps it pending until sent.
        /// </summary>
        public async Task<bool> SaveToDto(OrderData orderData, string reason = null)
        {
            if (orderData == null || orderData.Order == null)
            {
                return false;
            }

            var scope = new List<IEntity>();
            scope.Add(orderData.Order);
            if (orderData.Items != null)
            {
                scope.AddRange(orderData.Items);
            }

            if (orderData.Order.OrderProperties != null)
            {
                scope.AddRange(orderData.Order.OrderProperties);
            }

            if (!string.IsNullOrEmpty(reason))
            {
                AddLog(reason);
            }

            return await SaveOrderToDto(scope);
        }

        /// <summary>Queues the given entities of an order for the cloud (OnlineOrderDetailViewModel).</summary>
        public async Task<bool> SaveOrderToDto(List<IEntity> scope)
        {
            try
            {
                return await AppViewModel.SendDto(scope);
            }
            catch (Exception ex)
            {
                Logger.Error("SaveOrderToDto", ex);
                return false;
            }
        }

        public bool CanExecuteSaveCart(object parameter)
        {
            return Order != null && Items != null && Items.Any() && !CartDisabled;
        }

        /// <summary>The SaveCart command: the cart is kept as an open order and a new cart starts.</summary>
        public async void ExecuteSaveCart(object parameter)
        {
            if (!CanExecuteSaveCart(parameter))
            {
                return;
            }

            await SaveCart();
            ExecuteClearCart(true);
            NotifyPropertyChanged("SaveCart");
            ToastPresenter?.Show(Resources.GetString("SaveCart"));
        }

        public bool CanExecuteRetreiveCart(object parameter)
        {
            return !CartDisabled;
        }

        /// <summary>
        /// The RetreiveCart command: the saved-cart list, from which a cart is chosen. In restaurant mode the pick
        /// loads the order itself (SavedCartViewModel.ExecuteSelect) and clears the selection; elsewhere the list only
        /// selects, and the cart selected when the list closes is loaded here.
        /// </summary>
        public void ExecuteRetreiveCart(object parameter)
        {
            var order = parameter as Order;
            if (order != null)
            {
                RetrieveCart(order);
                return;
            }

            DialogPresenter.Show<SavedCartViewModel>(new DialogOptions { Buttons = DialogButton.Positive, PositiveButtonText = "Close" }, dialogResult =>
            {
                var savedCart = dialogResult.ViewModel as SavedCartViewModel;
                if (savedCart != null && savedCart.SelectedItem != null)
                {
                    RetrieveCart(savedCart.SelectedItem);
                }
            });
        }

        /// <summary>
        /// Loads a saved order into the cart (the saved-cart list, the table layout, and again when another
        /// device changed it, fromSync): its lines, customer, note, discount and tax as saved, then the
        /// calculation.
        /// </summary>
        public async Task RetrieveCart(Order order, bool fromSync = false)
        {
            if (order == null)
            {
                return;
            }

            try
            {
                var loaded = await OrderRepository.GetSingleAsync(order.OrderId, new string[] { "OrderDetails", "OrderDetails.Product", "OrderDetails.Product.ProductHeader", "OrderDetails.Modifier", "OrderDetails.OrderDetail1", "OrderDetails.OrderDetailProperties", "OrderProperties", "Customer" });
                if (loaded != null)
                {
                    order = loaded;
                }

                ResetDiscount();
                Order = order;
                Order.NoteWhenLoaded = Order.Notes;
                if (Order.Properties == null)
                {
                    Order.Properties = new List<OrderProperty>();
                }

                TempQuantityDictionary = new Dictionary<Guid, double>();
                PopulateItems(order.OrderDetails.ToList());
                foreach (var item in Items.Where(o => o.OrderDetail1 == null && o.ProductId.HasValue))
                {
                    AddOrSetTempQuantityDirectory(item.ProductId.Value, item.Quantity);
                }

                // The discount saved with the order comes back as it was given.
                var discountProperty = order.OrderProperties != null ? order.OrderProperties.FirstOrDefault(o => o.Type == "discount") : null;
                if (order.DiscountPercentage.HasValue && order.DiscountPercentage.Value > 0)
                {
                    Discount = order.DiscountPercentage.Value;
                    CustomDiscountPercentage = order.DiscountPercentage.Value;
                }
                else if (discountProperty != null && discountProperty.DiscountId == null && discountProperty.Amount > 0)
                {
                    CustomDiscountAmount = discountProperty.Amount;
                }

                if (discountProperty != null && discountProperty.DiscountId.HasValue)
                {
                    var discounts = await DiscountRepository.GetActiveDiscountsAsync();
                    var discount = discounts.FirstOrDefault(o => o.DiscountId == discountProperty.DiscountId.Value);
                    if (discount != null)
                    {
                        await ApplyPredefinedDiscount(discount);
                    }
                }

                UpdateTax();
                if (order.MetaFieldsModel.TaxPercentage > 0)
                {
                    Tax = order.MetaFieldsModel.TaxPercentage;
                }

                UpdateCustomerCanExecute(true);
                UpdateNoteCanExecute();
                UpdateServerCanExecute();
                UpdateCalculation();
                IsNoChangesSinceLoaded = true;
                if (this.IsFnB())
                {
                    UpdatePayAndSendToKitchennVisibility(true);
                }

                OnPropertyChanged("Order");
                OnPropertyChanged("Items");
                if (!fromSync)
                {
                    AddLog("Retrieve cart");
                }
            }
            catch (Exception ex)
            {
                Logger.Error("RetrieveCart | " + order.OrderId, ex);
            }
        }

        /// <summary>The DeleteSavedCart command for the order given (or the cart's).</summary>
        public async void ExecuteDeleteSavedCart(object parameter)
        {
            var order = parameter as Order ?? Order;
            if (order == null)
            {
                return;
            }

            await DeleteSavedCart(order);
            if (Order != null && order.OrderId == Order.OrderId)
            {
                ExecuteClearCart(true);
            }

            NotifyPropertyChanged("SaveCart");
        }

        /// <summary>
        /// Deletes a saved (open) order and its lines, as a logical delete so the deletion syncs: from the open
        /// orders, or for a cancelled reservation (fromReservation) from the queue (streamline) store.
        /// </summary>
        public async Task DeleteSavedCart(Order order, bool fromReservation = false)
        {
            if (order == null)
            {
                return;
            }

            try
            {
                var orderRepository = fromReservation ? StreamlineOrderRepository : OrderRepository;
                var orderDetailRepository = fromReservation ? StreamlineOrderDetailRepository : OrderDetailRepository;
                foreach (var orderDetail in order.OrderDetails.ToList())
                {
                    orderDetail.IsDeleted = true;
                    orderDetail.ModifiedDate = DateTime.Now;
                    orderDetailRepository.Update(orderDetail);
                }

                order.IsDeleted = true;
                order.ModifiedDate = DateTime.Now;
                if (order.MetaFieldsModel != null)
                {
                    order.MetaFieldsModel.OccupyingTableId = null;
                    order.MetaFieldsModel.Update(order, "MetaFields");
                }

                orderRepository.Update(order);
                if (fromReservation)
                {
                    await StreamlineOrderTransactionRepository.SaveChangesAsync();
                }
                else
                {
                    await OrderTransactionRepository.SaveChangesAsync();
                }

                AddLog("Delete saved cart " + order.OrderReference);
            }
            catch (Exception ex)
            {
                Logger.Error("DeleteSavedCart | " + order.OrderId, ex);
            }
        }

        /// <summary>
        /// Deletes the orders that were merged into the cart's order (MergeTables, MergeOrders); the cart's own order is
        /// kept. They are marked deleted here and written by the SaveCart of the merged order that follows, so that the
        /// lists which reload on that save no longer show them.
        /// </summary>
        public void DeleteSavedCartAfterMerge(List<Order> orders)
        {
            if (orders == null)
            {
                return;
            }

            foreach (var order in orders)
            {
                if (Order != null && order.OrderId == Order.OrderId)
                {
                    continue;
                }

                // The lines now belong to the merged order, so only the emptied order is deleted.
                order.OrderDetails.Clear();
                // MergeTables hands the last order's meta fields model to the merged order, so the deleted order takes
                // one of its own, from what it stores, before its table is freed.
                order.MetaFieldsModel = SimpleJson.DeserializeObject<MetaFieldsModel>(order.MetaFields) ?? new MetaFieldsModel();
                order.IsDeleted = true;
                order.ModifiedDate = DateTime.Now;
                order.MetaFieldsModel.OccupyingTableId = null;
                order.MetaFieldsModel.Update(order, "MetaFields");
                OrderRepository.Update(order);
                AddLog("Delete saved cart " + order.OrderReference);
            }
        }

        /// <summary>Keeps a voided open order for the records (VoidOrderListViewModel): marked "void" in the queue (streamline) store with its note, before the open order is deleted.</summary>
        public async Task SaveVoidedOrder(Order order)
        {
            if (order == null)
            {
                return;
            }

            try
            {
                var user = AppViewModel.ActiveUser;
                order.Status = "void";
                order.CancelDate = DateTime.Now;
                order.ModifiedDate = DateTime.Now;
                if (user != null)
                {
                    order.ModifiedBy = user.UserName;
                }

                order.MetaFieldsModel.Update(order, "MetaFields");
                var stored = await StreamlineOrderRepository.GetSingleAsync(order.OrderId);
                if (stored == null)
                {
                    var voided = order.CloneOrder();
                    foreach (var orderDetail in order.OrderDetails.ToList())
                    {
                        StreamlineOrderDetailRepository.Insert(orderDetail.Clone() as OrderDetail);
                    }
                    StreamlineOrderRepository.Insert(voided);
                }
                else
                {
                    stored.Status = order.Status;
                    stored.Notes = order.Notes;
                    stored.CancelDate = order.CancelDate;
                    stored.ModifiedDate = order.ModifiedDate;
                    StreamlineOrderRepository.Update(stored);
                }

                await StreamlineOrderTransactionRepository.SaveChangesAsync();
                AddLog("Void order " + order.OrderReference);
            }
            catch (Exception ex)
            {
                Logger.Error("SaveVoidedOrder | " + order.OrderId, ex);
            }
        }

        #endregion

        #region Tables, gift cards, devices, serial numbers

        /// <summary>
        /// Whether a table can take a new order: a warning when an open order already sits there or a
        /// reservation for it is due within the hour; null when it is free.
        /// </summary>
        public async Task<string> CanUseTable(Table table)
        {
            if (table == null)
            {
                return null;
            }

            var ordersOnTable = await GetOrderListFromTable(table);
            if (ordersOnTable.Any(o => Order == null || o.OrderId != Order.OrderId))
            {
                return string.Format("Table {0} is in use", table.Name);
            }

            var upcoming = await GetUpcomingOrders(DateTime.Today, false);
            var reservation = upcoming.FirstOrDefault(o => o.MetaFieldsModel != null && o.MetaFieldsModel.TableId == table.TableId
                && o.MetaFieldsModel.ReservationData != null && o.MetaFieldsModel.ReservationData.ReservationDate >= DateTime.Now
                && o.MetaFieldsModel.ReservationData.ReservationDate <= DateTime.Now.AddHours(1));
            if (reservation != null)
            {
                return string.Format("Table {0} is reserved at {1:HH:mm}", table.Name, reservation.MetaFieldsModel.ReservationData.ReservationDate);
            }

            return null;
        }

        /// <summary>A gift card product: its amount is asked (GiftCardTopupAmountViewModel) and the card is sold for that amount.</summary>
        public void HandleGiftCard(Product product)
        {
            if (product == null)
            {
                return;
            }

            DialogPresenter.Show<GiftCardTopupAmountViewModel>(new DialogOptions(product.ProductHeader != null ? product.ProductHeader.Name : product.SKU), dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = dialogResult.ViewModel as GiftCardTopupAmountViewModel;
                    if (viewModel != null && viewModel.Item != null && viewModel.Item.Amount > 0)
                    {
                        AddProductToCart(product, null, null, null, viewModel.Item.Amount);
                    }
                }
            });
        }

        /// <summary>Top-up of a gift card (ManageNfcCardViewModel): the catalogue's gift card product sold for the amount asked.</summary>
        public void ExecuteTopUpGiftCard()
        {
            if (GiftCardProduct == null)
            {
                ToastPresenter?.Show("No gift card product found");
                return;
            }

            HandleGiftCard(GiftCardProduct);
        }

        /// <summary>The ManageCards command: the NFC card screen (036's ManageNfcCardActivity, which reads the card), given the cart's total.</summary>
        public void ExecuteManageCards(object parameter)
        {
            var target = new NavigationTarget(typeof(ManageNfcCardViewModel));
            target.Parameter.NavigationMode = NavigationMode.Modal;
            target.Parameter.Data = TotalPrice;
            NavigationService.Navigate(target);
        }

        /// <summary>The peripheral status list (printers, scanners, cloud), from the product list and the kitchen display.</summary>
        public void ExecutePeripheralStatus()
        {
            DialogPresenter.Show<PeripheralStatusListViewModel>(new DialogOptions(Resources.GetString("PeripheralStatus")) { Buttons = DialogButton.Positive, PositiveButtonText = "Close" }, dialogResult => { });
        }

        /// <summary>How long the "not found" placeholder stays before the cart placeholder comes back (no setting holds it).</summary>
        private static readonly TimeSpan IdleResetDelay = TimeSpan.FromSeconds(5);
        private System.Threading.CancellationTokenSource _idleResetTimer;

        /// <summary>Starts (again) the wait after which the "not found" placeholder goes back to the cart placeholder (ProductListViewModel.ShowNotFound).</summary>
        public async void IdleResetTimer()
        {
            CancelIdleResetTimer();
            var timer = new System.Threading.CancellationTokenSource();
            _idleResetTimer = timer;
            try
            {
                await Task.Delay(IdleResetDelay, timer.Token);
            }
            catch (TaskCanceledException)
            {
                return;
            }

            if (ReferenceEquals(_idleResetTimer, timer))
            {
                _idleResetTimer = null;
                NotFoundPlaceholderVisible = false;
                ShowPlaceholder();
            }
        }

        public void CancelIdleResetTimer()
        {
            if (_idleResetTimer != null)
            {
                _idleResetTimer.Cancel();
                _idleResetTimer = null;
            }
        }

        public DelegateCommand SerialNumberCommand { get; set; }

        /// <summary>The SerialNumber command: the serial number input for the given line (or the lines that still need one).</summary>
        public void ShowSerialNumberInput(object parameter)
        {
            var lines = parameter is OrderDetail ? new List<OrderDetail> { (OrderDetail)parameter } : Items.ToList();
            ShowSerialNumberInput(lines);
        }

        private bool ShowSerialNumberInput(List<OrderDetail> lines)
        {
            var rows = new List<SerialNumberInputData>();
            foreach (var orderDetail in lines.Where(o => o.Product != null && o.Product.RequireSerialNumber && o.ProductId.HasValue))
            {
                var numbers = orderDetail.OrderDetailPropertiesModel.SerialNumbers ?? new List<SerialNumberData>();
                for (int i = numbers.Count; i < orderDetail.Quantity; i++)
                {
                    rows.Add(new SerialNumberInputData { Title = orderDetail.ProductName, ProductId = orderDetail.ProductId.Value, OrderDetail = orderDetail });
                }
            }

            if (rows.Count == 0)
            {
                return false;
            }

            DialogPresenter.Show<SerialNumberInputViewModel>(new NavigationParameter(rows), new DialogOptions("Serial Number") { HideButtons = true }, dialogResult => { });
            return true;
        }

        /// <summary>Shows the serial numbers entered for a line under it.</summary>
        public void UpdateSerialNumberText(OrderDetail orderDetail)
        {
            if (orderDetail == null)
            {
                return;
            }

            var numbers = orderDetail.OrderDetailPropertiesModel.SerialNumbers;
            orderDetail.SerialNumberDetail = numbers != null && numbers.Count > 0 ? "SN: " + string.Join(", ", numbers.Select(o => o.Number)) : null;
            orderDetail.SerialNumberVisible = !string.IsNullOrEmpty(orderDetail.SerialNumberDetail);
        }

        /// <summary>
        /// Before an order completes (TransactionViewModel.CompleteOrder): true when a line of a product that needs serial
        /// numbers has fewer than its quantity; the serial number input is then shown and completing waits.
        /// </summary>
        public bool CheckSerialNumber(OrderData orderData)
        {
            if (orderData == null || orderData.Items == null)
            {
                return false;
            }

            return ShowSerialNumberInput(orderData.Items.ToList());
        }

        #endregion
    }
}
