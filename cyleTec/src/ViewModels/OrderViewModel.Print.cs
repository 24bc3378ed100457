/*
 * Turns an order's print data into an OrderReceiptModel: line rows for items, a block of
 * properties around the subtotal, and a total. GenerateOrderReceiptModel gathers the shared inputs
 * (currency symbol, store, cashier, receipt template and currency display flags), counts items,
 * then calls the item, property and title builders in that order. All three builders write into
 * the same OrderReceiptModel instance. The item builder also stores each row on its order detail
 * through ReceiptModel. Separately, a few helpers keep a running quantity per Guid in
 * TempQuantityDictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.AsyncServices;
using Intersoft.Fensalix.Data;
using cyleTec.Converters;
using cyleTec.Models;
using Intersoft.Fensalix.Mvvm;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
    {
        #region Methods
        /// <summary>
        /// Builds receipt rows for each printable order detail. Depending on its fulfilment status,
        /// each detail goes to one of three lists: Items, CanceledItems or RefiredItems. A detail
        /// gives one main row, followed by optional rows in this order: individual price, combo
        /// set, variant, note, server, promotions, discount. Rows follow their source detail in the
        /// list, so later code can read the main row and its followers as one group.
        /// </summary>
        public void GenerateOrderReceiptModelItems(OrderReceiptModel orderReceiptModel,
            OrderData printData, string currencySymbol, List<ProductType> productTypes = null)
        {
            // One converter is reused to format every amount in this call.
            var currencyFormatConverter = new CurrencyFormatConverter();

            var printItems = printData.Items;
            // && binds tighter than ||, so two cases switch to the grouped list. The first is the
            // bill-and-receipt merge setting when ForBillAndReceipt is true. The second is the
            // kitchen merge setting on its own, whatever ForBillAndReceipt is. In both cases
            // GroupedItems must be non-null.
            if (printData.ForBillAndReceipt && (this.CommerceAppSettings.GeneralSettings.MergeSameProductInPrint && printData.GroupedItems != null) ||
                (this.CommerceAppSettings.GeneralSettings.MergeSameProductInKitchenPrint && printData.GroupedItems != null))
            {
                printItems = printData.GroupedItems;
            }

            foreach (var item in printItems)
            {
                // Null entries in the list are skipped rather than rendered.
                OrderDetail printOrderDetail = item;
                if (printOrderDetail != null)
                {
                    var product = printOrderDetail.Product;

                    bool canAddIt = false;
                    // A null or empty productTypes list means no filter. A detail with no Product
                    // is also kept even when a filter is given, because the else branch runs. With
                    // a filter, only details whose ProductTypeId matches an entry are printed.
                    if (productTypes != null && productTypes.Any() && product != null)
                    {
                        if (productTypes.FirstOrDefault(o => o.ProductTypeId == product.ProductTypeId) != null)
                        {
                            canAddIt = true;
                        }
                    }
                    else
                    {
                        canAddIt = true;
                    }

                    bool isCanceled = false;
                    bool isRefired = false;

                    // Cancel and refire routing only applies in FnB mode. Outside it every row
                    // lands in Items, whatever the fulfilment status.
                    if (this.IsFnB())
                    {
                        // "cancel" and "cancelled" are both treated as cancelled.
                        // FulfillmentStatus holds one value, so a detail is never both cancelled
                        // and refired.
                        if (printOrderDetail.FulfillmentStatus == "cancel" || printOrderDetail.FulfillmentStatus == "cancelled")
                        {
                            isCanceled = true;
                        }

                        if (printOrderDetail.FulfillmentStatus == "refire")
                        {
                            isRefired = true;
                        }
                    }

                    if (canAddIt)
                    {
                        var row = new OrderReceiptTemplateRow();
                        // The detail keeps a reference to its main row. Later flag changes on the
                        // row are then reachable from the detail itself.
                        printOrderDetail.ReceiptModel = row;

                        // Refunded serial numbers take priority over the detail's own serial
                        // numbers. They are consumed: the list is cleared after copying, so a
                        // second call for the same detail falls back to the product's serial
                        // numbers.
                        if (printOrderDetail.RefundedSerialNumbers != null && printOrderDetail.RefundedSerialNumbers.Any())
                        {
                            row.SerialNumbers = printOrderDetail.RefundedSerialNumbers.ToList();
                            printOrderDetail.RefundedSerialNumbers = null;
                        }
                        else
                        {
                            // Normal serial numbers are printed only for products that require
                            // them. A detail without a Product never shows any.
                            if (product != null && product.RequireSerialNumber && printOrderDetail.OrderDetailPropertiesModel.SerialNumbers != null)
                            {
                                row.SerialNumbers = printOrderDetail.OrderDetailPropertiesModel.SerialNumbers.ToList();
                            }
                        }

                        if (printOrderDetail.MetaFieldsModel != null)
                        {
                            // A "later" status on the detail or on its OrderDetail1 forces the row
                            // to count as already printed to the kitchen. This overrides the
                            // stored flag.
                            if (printOrderDetail.FulfillmentStatus == "later" || (printOrderDetail.OrderDetail1 != null && printOrderDetail.OrderDetail1.FulfillmentStatus == "later"))
                            {
                                row.IsPrintedToKitchen = true;
                            }
                            else
                            {
                                row.IsPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsPrintedToKitchen;
                            }
                            row.IsPrintedToOrderList = printOrderDetail.MetaFieldsModel.IsPrintedToOrderList;
                            row.IsCancelPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsCancelPrintedToKitchen;
                            row.IsRefiredPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsRefiredPrintedToKitchen;
                            row.SKU = printOrderDetail.SKU;
                        }

                        //Rows for FnB Modifier
                        bool haveModifier = false;
                        // In FnB mode, a detail with OrderDetail1 set prints as a modifier row
                        // with a blank title and no quantity. haveModifier then suppresses the
                        // combo-set and variant rows further down.
                        if (this.IsFnB() && printOrderDetail.OrderDetail1 != null)
                        {
                            haveModifier = true;

                            row.Title = " ";
                            row.Type = "modifier";
                            row.Subtitle = printOrderDetail.ModifierTitle;
                            row.Value = currencyFormatConverter.Convert(printOrderDetail.OriginalPrice, true);
                            row.CurrencySymbol = currencySymbol;

                            // The dine-in mode comes from the linked OrderDetail1's status. Any
                            // value other than the four mapped ones falls back to this detail's
                            // own raw Status text.
                            if (printOrderDetail.OrderDetail1.MetaFieldsModel.Status == "dine_in")
                            {
                                row.FnbStatus = "DINE IN";
                            }
                            else if (printOrderDetail.OrderDetail1.MetaFieldsModel.Status == "delivery")
                            {
                                row.FnbStatus = "DELIVERY";
                            }
                            else if (printOrderDetail.OrderDetail1.MetaFieldsModel.Status == "pick_up")
                            {
                                row.FnbStatus = "PICK UP";
                            }
                            else if (printOrderDetail.OrderDetail1.MetaFieldsModel.Status == "take_away")
                            {
                                row.FnbStatus = "TAKE AWAY";
                            }
                            else
                            {
                                row.FnbStatus = printOrderDetail.MetaFieldsModel.Status;
                            }

                            row.SKU = printOrderDetail.SKU;
                        }
                        else
                        {
                            // Marks the main row as having follower rows when this detail has
                            // entries in OrderDetails1.
                            if (printOrderDetail.OrderDetails1 != null && printOrderDetail.OrderDetails1.Count > 0)
                            {
                                row.HaveChild = true;
                            }

                            // The title is the quantity, plus the unit if one is set. For example,
                            // quantity 2 with UnitMeasurement "kg" gives "2 kg".
                            row.Title = printOrderDetail.Quantity.ToString();

                            if (!string.IsNullOrEmpty(printOrderDetail.MetaFieldsModel.UnitMeasurement))
                            {
                                row.Title += " " + printOrderDetail.MetaFieldsModel.UnitMeasurement;
                            }

                            // subTitle is not assigned before the check below. So the main
                            // subtitle always comes from ProductHeader.Name, or without a header
                            // from ProductGenericName, and stays empty if both are missing.
                            var subTitle = "";
                            var receiptSubtitle = "";
                            var kitchenSubtitle = "";

                            // Separate receipt and kitchen subtitles come from the first product
                            // description typed "pos_receipt" or "pos_kitchen". Each stays an
                            // empty string when no such description exists.
                            if (product != null && product.ProductDescriptions != null && product.ProductDescriptions.Any())
                            {
                                var receiptProductDescription = product.ProductDescriptions.FirstOrDefault(o => o.Type == "pos_receipt");
                                if (receiptProductDescription != null)
                                {
                                    receiptSubtitle = receiptProductDescription.Name;
                                }

                                var kitchenProductDescription = product.ProductDescriptions.FirstOrDefault(o => o.Type == "pos_kitchen");
                                if (kitchenProductDescription != null)
                                {
                                    kitchenSubtitle = kitchenProductDescription.Name;
                                }
                            }

                            if (string.IsNullOrEmpty(subTitle))
                            {
                                if (product != null && product.ProductHeader != null)
                                {
                                    subTitle = product.ProductHeader.Name;
                                }
                                else if (printOrderDetail.ProductGenericName != null)
                                {
                                    subTitle = printOrderDetail.ProductGenericName;
                                }
                            }

                            // Cancelled lines carry a visible marker. For example, a header name
                            // "Tea" becomes "Tea (CANCEL)".
                            if (isCanceled)
                            {
                                subTitle += " (CANCEL)";
                            }

                            row.Type = "productName";


                            // Same status-to-label mapping as for modifiers, but read from this
                            // detail's own Status. Unmapped values are copied as they are.
                            if (printOrderDetail.MetaFieldsModel.Status == "dine_in")
                            {
                                row.FnbStatus = "DINE IN";
                            }
                            else if (printOrderDetail.MetaFieldsModel.Status == "delivery")
                            {
                                row.FnbStatus = "DELIVERY";
                            }
                            else if (printOrderDetail.MetaFieldsModel.Status == "pick_up")
                            {
                                row.FnbStatus = "PICK UP";
                            }
                            else if (printOrderDetail.MetaFieldsModel.Status == "take_away")
                            {
                                row.FnbStatus = "TAKE AWAY";
                            }
                            else
                            {
                                row.FnbStatus = printOrderDetail.MetaFieldsModel.Status;
                            }

                            row.KitchenSubtitle = kitchenSubtitle;
                            row.ReceiptSubtitle = receiptSubtitle;
                            row.Subtitle = subTitle;
                            // The row value is OriginalPrice, formatted by the shared converter
                            // with its second argument set to true.
                            row.Value = currencyFormatConverter.Convert(printOrderDetail.OriginalPrice, true);
                            row.CurrencySymbol = currencySymbol;
                            // Refired lines show when they were refired; all other lines show the
                            // fire date.
                            if (printOrderDetail.FulfillmentStatus == "refire")
                            {
                                row.Date = printOrderDetail.MetaFieldsModel.RefireDate;
                            }
                            else
                            {
                                row.Date = printOrderDetail.MetaFieldsModel.FireDate;
                            }
                            row.SKU = printOrderDetail.SKU;

                            // Composite details are attached to the row only when the
                            // order-receipt setting enables them.
                            if (this.CommerceAppSettings.GeneralSettings.ShowCompositeInOrderReceipt)
                            {
                                row.Composites = printOrderDetail.GetComposites();
                            }
                        }

                        // For a plain line (no OrderDetail1, no OrderDetails1) with quantity above
                        // 1, the price moves to a separate "detail" row. Example: quantity 3 with
                        // BasePrice 5 gives a main row "3" with an empty value, then a row "@ 5"
                        // carrying the formatted OriginalPrice. BasePrice is printed with
                        // ToString, not the currency converter.
                        if (printOrderDetail.Quantity > 1 && this.CommerceAppSettings.GeneralSettings.ShowIndividualPriceInReceipt && printOrderDetail.OrderDetail1 == null && (printOrderDetail.OrderDetails1 == null || printOrderDetail.OrderDetails1.Count <= 0))
                        {
                            var rowIndividualPrice = new OrderReceiptTemplateRow();
                            rowIndividualPrice.Type = "detail";
                            rowIndividualPrice.Title = " ";
                            rowIndividualPrice.Subtitle = "@ " + printOrderDetail.BasePrice.ToString();
                            rowIndividualPrice.Value = row.Value;
                            // The price row copies the main row's print flags, so kitchen and
                            // order-list filters treat both rows alike.
                            rowIndividualPrice.IsPrintedToOrderList = row.IsPrintedToOrderList;
                            rowIndividualPrice.IsPrintedToKitchen = row.IsPrintedToKitchen;
                            rowIndividualPrice.IsCancelPrintedToKitchen = row.IsCancelPrintedToKitchen;
                            rowIndividualPrice.IsRefiredPrintedToKitchen = row.IsRefiredPrintedToKitchen;
                            row.Value = "";
                            row.SKU = printOrderDetail.SKU;

                            // The main row and its price row go into the same list, one after the
                            // other, so they stay together when printed.
                            if (isCanceled)
                            {
                                orderReceiptModel.CanceledItems.Add(row);
                                orderReceiptModel.CanceledItems.Add(rowIndividualPrice);
                            }
                            else if (isRefired)
                            {
                                orderReceiptModel.RefiredItems.Add(row);
                                orderReceiptModel.RefiredItems.Add(rowIndividualPrice);
                            }
                            else
                            {
                                orderReceiptModel.Items.Add(row);
                                orderReceiptModel.Items.Add(rowIndividualPrice);
                            }
                        }
                        else
                        {
                            // Without a separate price row, the main row keeps its value and is
                            // filed by status alone.
                            row.SKU = printOrderDetail.SKU;

                            if (isCanceled)
                            {
                                orderReceiptModel.CanceledItems.Add(row);
                            }
                            else if (isRefired)
                            {
                                orderReceiptModel.RefiredItems.Add(row);
                            }
                            else
                            {
                                orderReceiptModel.Items.Add(row);
                            }
                        }

                        var haveComboset = false;
                        // The product type comes from Product.Type. Without a Product it falls
                        // back to the properties model's Type, and stays empty if that is also
                        // missing.
                        var productType = "";

                        if (product != null)
                        {
                            productType = product.Type;
                        }
                        else
                        {
                            if (printOrderDetail.OrderDetailPropertiesModel != null)
                            {
                                productType = printOrderDetail.OrderDetailPropertiesModel.Type;
                            }
                        }

                        
                        var comboset = printOrderDetail.ComboSet;

                        // A combo-set row is printed only for non-modifier details with non-empty
                        // ComboSet text. The type must be "comboset", or "composite" when
                        // ShowCompositeInReceipt is on; any other type skips it.
                        if (!haveModifier && !string.IsNullOrEmpty(comboset))
                        {
                            if (productType == "comboset")
                            {
                                haveComboset = true;
                            }
                            else if (this.CommerceAppSettings.GeneralSettings.ShowCompositeInReceipt && productType == "composite")
                            {
                                haveComboset = true;
                            }
                        }

                        if (haveComboset && !string.IsNullOrEmpty(comboset))
                        {
                            // The combo-set row carries the combo text in three variants: general,
                            // receipt and kitchen. It inherits the main row's dine-in label.
                            var rowCombo = new OrderReceiptTemplateRow();
                            rowCombo.Title = " ";
                            rowCombo.Type = "comboset";
                            rowCombo.Subtitle = comboset;
                            rowCombo.ReceiptSubtitle = printOrderDetail.ReceiptComboSetText;
                            rowCombo.KitchenSubtitle = printOrderDetail.KitchenComboSetText;
                            rowCombo.Value = "";
                            rowCombo.IsPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsPrintedToKitchen;
                            rowCombo.IsPrintedToOrderList = printOrderDetail.MetaFieldsModel.IsPrintedToOrderList;
                            rowCombo.IsCancelPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsCancelPrintedToKitchen;
                            rowCombo.IsRefiredPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsRefiredPrintedToKitchen;
                            rowCombo.FnbStatus = row.FnbStatus;

                            // Setting HaveChild here tells the renderer the main row is followed
                            // by dependent rows.
                            row.HaveChild = true;

                            if (isCanceled)
                            {
                                orderReceiptModel.CanceledItems.Add(rowCombo);
                            }
                            else if (isRefired)
                            {
                                orderReceiptModel.RefiredItems.Add(rowCombo);
                            }
                            else
                            {
                                orderReceiptModel.Items.Add(rowCombo);
                            }
                        }

                        if (!haveModifier)
                        {
                            // A variant row is added when either Variant or ProductVariantName is
                            // set. Variant wins when both are present.
                            if (!string.IsNullOrEmpty(printOrderDetail.Variant) || !string.IsNullOrEmpty(printOrderDetail.ProductVariantName))
                            {
                                var rowNote = new OrderReceiptTemplateRow();
                                rowNote.Title = " ";
                                rowNote.Type = "variant";

                                if (!string.IsNullOrEmpty(printOrderDetail.Variant))
                                {
                                    rowNote.Subtitle = printOrderDetail.Variant;
                                }
                                else
                                {
                                    rowNote.Subtitle = printOrderDetail.ProductVariantName;
                                }

                                rowNote.Value = "";
                                rowNote.IsPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsPrintedToKitchen;
                                rowNote.IsPrintedToOrderList = printOrderDetail.MetaFieldsModel.IsPrintedToOrderList;
                                rowNote.IsCancelPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsCancelPrintedToKitchen;
                                rowNote.IsRefiredPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsRefiredPrintedToKitchen;
                                rowNote.FnbStatus = row.FnbStatus;
                                // A non-empty SKU moves from the main row to the variant row, so
                                // it is printed once, under the variant.
                                if (!string.IsNullOrEmpty(printOrderDetail.SKU))
                                {
                                    rowNote.SKU = printOrderDetail.SKU;
                                    row.SKU = "";
                                }

                                row.HaveChild = true;

                                if (isCanceled)
                                {
                                    orderReceiptModel.CanceledItems.Add(rowNote);
                                }
                                else if (isRefired)
                                {
                                    orderReceiptModel.RefiredItems.Add(rowNote);
                                }
                                else
                                {
                                    orderReceiptModel.Items.Add(rowNote);
                                }
                            }
                        }

                        // Item notes print only in FnB mode, as a "Note" row below the line.
                        if (this.IsFnB() && !string.IsNullOrEmpty(printOrderDetail.OrderDetailPropertiesModel.Note))
                        {
                            var rowNote = new OrderReceiptTemplateRow();
                            rowNote.Title = "";
                            rowNote.Subtitle = printOrderDetail.OrderDetailPropertiesModel.Note;
                            rowNote.Value = "";
                            rowNote.Type = "Note";
                            rowNote.IsPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsPrintedToKitchen;
                            rowNote.IsPrintedToOrderList = printOrderDetail.MetaFieldsModel.IsPrintedToOrderList;
                            rowNote.IsCancelPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsCancelPrintedToKitchen;
                            rowNote.IsRefiredPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsRefiredPrintedToKitchen;
                            rowNote.FnbStatus = row.FnbStatus;
                            row.HaveChild = true;

                            if (isCanceled)
                            {
                                orderReceiptModel.CanceledItems.Add(rowNote);
                            }
                            else if (isRefired)
                            {
                                orderReceiptModel.RefiredItems.Add(rowNote);
                            }
                            else
                            {
                                orderReceiptModel.Items.Add(rowNote);
                            }
                        }

                        // A server assigned to the line prints as a "Server : <full name>" note
                        // row.
                        if (printOrderDetail.Server != null)
                        {
                            var rowNote = new OrderReceiptTemplateRow();
                            rowNote.Title = "";
                            rowNote.Subtitle = "Server : " + printOrderDetail.Server.FullName;
                            rowNote.Value = "";
                            rowNote.Type = "Note";
                            rowNote.IsPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsPrintedToKitchen;
                            rowNote.IsPrintedToOrderList = printOrderDetail.MetaFieldsModel.IsPrintedToOrderList;
                            rowNote.IsCancelPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsCancelPrintedToKitchen;
                            rowNote.IsRefiredPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsRefiredPrintedToKitchen;
                            rowNote.FnbStatus = row.FnbStatus;
                            row.HaveChild = true;

                            if (isCanceled)
                            {
                                orderReceiptModel.CanceledItems.Add(rowNote);
                            }
                            else if (isRefired)
                            {
                                orderReceiptModel.RefiredItems.Add(rowNote);
                            }
                            else
                            {
                                orderReceiptModel.Items.Add(rowNote);
                            }
                        }

                        // Promotion rows print only when IsHavePromotion is set. One row is added
                        // per buy-get reward and per discount-product reward, in that order.
                        if (printOrderDetail.IsHavePromotion)
                        {
                            if (printOrderDetail.BuyGetRewards != null)
                            {
                                foreach (var buyGetReward in printOrderDetail.BuyGetRewards)
                                {
                                    var rowPromotion = new OrderReceiptTemplateRow();

                                    if (printOrderDetail.MetaFieldsModel != null)
                                    {
                                        rowPromotion.IsPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsPrintedToKitchen;
                                        rowPromotion.IsPrintedToOrderList = printOrderDetail.MetaFieldsModel.IsPrintedToOrderList;
                                        rowPromotion.IsCancelPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsCancelPrintedToKitchen;
                                        rowPromotion.IsRefiredPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsRefiredPrintedToKitchen;
                                    }

                                    var rewardValue = "";

                                    // RewardType 0 prints RewardQuantity through the currency
                                    // converter with no minus sign. Any other reward type prints
                                    // ResultAmount as a negative amount, e.g. "-" followed by the
                                    // formatted 2.50.
                                    if (buyGetReward.RewardType == 0)
                                    {
                                        rewardValue = currencyFormatConverter.Convert(buyGetReward.RewardQuantity, true);
                                    }
                                    else
                                    {
                                        rewardValue = "-" + currencyFormatConverter.Convert(buyGetReward.ResultAmount, true);
                                    }

                                    // Without a source promotion, the reward row keeps no title
                                    // and shows only its value.
                                    if (buyGetReward.SourcePromotion != null)
                                    {
                                        rowPromotion.Title = buyGetReward.SourcePromotion.Name;
                                    }
                                    rowPromotion.Value = rewardValue;
                                    rowPromotion.CurrencySymbol = currencySymbol;

                                    if (isCanceled)
                                    {
                                        orderReceiptModel.CanceledItems.Add(rowPromotion);
                                    }
                                    else if (isRefired)
                                    {
                                        orderReceiptModel.RefiredItems.Add(rowPromotion);
                                    }
                                    else
                                    {
                                        orderReceiptModel.Items.Add(rowPromotion);
                                    }
                                }
                            }

                            if (printOrderDetail.DiscountProductRewards != null)
                            {
                                foreach (var discountProductReward in printOrderDetail.DiscountProductRewards)
                                {
                                    var rowPromotion = new OrderReceiptTemplateRow();
                                    // Discount-product rewards are always shown as negative
                                    // amounts of their ResultAmount.
                                    rowPromotion.Type = "Promotion";

                                    if (printOrderDetail.MetaFieldsModel != null)
                                    {
                                        rowPromotion.IsPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsPrintedToKitchen;
                                        rowPromotion.IsPrintedToOrderList = printOrderDetail.MetaFieldsModel.IsPrintedToOrderList;
                                        rowPromotion.IsCancelPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsCancelPrintedToKitchen;
                                        rowPromotion.IsRefiredPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsRefiredPrintedToKitchen;
                                    }

                                    if (discountProductReward.SourcePromotion != null)
                                    {
                                        rowPromotion.Title = discountProductReward.SourcePromotion.Name;
                                    }

                                    rowPromotion.Value = "-" + currencyFormatConverter.Convert(discountProductReward.ResultAmount, true);
                                    rowPromotion.CurrencySymbol = currencySymbol;

                                    if (isCanceled)
                                    {
                                        orderReceiptModel.CanceledItems.Add(rowPromotion);
                                    }
                                    else if (isRefired)
                                    {
                                        orderReceiptModel.RefiredItems.Add(rowPromotion);
                                    }
                                    else
                                    {
                                        orderReceiptModel.Items.Add(rowPromotion);
                                    }
                                }
                            }
                        }

                        // A line-level discount row appears only for a positive DiscountAmount. A
                        // zero or negative amount adds nothing.
                        if (printOrderDetail.DiscountAmount > 0)
                        {
                            var rowPromotion = new OrderReceiptTemplateRow();

                            if (printOrderDetail.MetaFieldsModel != null)
                            {
                                rowPromotion.IsPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsPrintedToKitchen;
                                rowPromotion.IsPrintedToOrderList = printOrderDetail.MetaFieldsModel.IsPrintedToOrderList;
                                rowPromotion.IsCancelPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsCancelPrintedToKitchen;
                                rowPromotion.IsRefiredPrintedToKitchen = printOrderDetail.MetaFieldsModel.IsRefiredPrintedToKitchen;
                            }

                            rowPromotion.Type = "Discount";
                            rowPromotion.Title = "Discount";

                            // The percentage is added to the title when positive. Example:
                            // DiscountPercentage 10 gives "Discount 10%"; with percentage 0 the
                            // title stays "Discount".
                            if (printOrderDetail.DiscountPercentage > 0)
                            {
                                rowPromotion.Title = "Discount " + printOrderDetail.DiscountPercentage + "%";
                            }

                            rowPromotion.Value = "-" + currencyFormatConverter.Convert(printOrderDetail.DiscountAmount, true);
                            rowPromotion.CurrencySymbol = currencySymbol;

                            if (isCanceled)
                            {
                                orderReceiptModel.CanceledItems.Add(rowPromotion);
                            }
                            else if (isRefired)
                            {
                                orderReceiptModel.RefiredItems.Add(rowPromotion);
                            }
                            else
                            {
                                orderReceiptModel.Items.Add(rowPromotion);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the Properties list, which surrounds the subtotal. It starts with an optional
        /// pre-discount subtotal, then order properties at positions 1 to 3, then the subtotal
        /// itself. An AfterDiscount position-3 property may follow the subtotal, and any properties
        /// beyond position 3 come last. Rows are added in display order, so the order of Add calls
        /// decides the printed order.
        /// </summary>
        public void GenerateOrderReceiptModelProperties(OrderReceiptModel orderReceiptModel,
            OrderData printData, string currencySymbol,
            ReceiptTemplate receiptTemplate, bool printCurrencySymbolInAmount, List<ProductType> productTypes = null)
        {
            var currencyFormatConverter = new CurrencyFormatConverter();

            // The pre-discount subtotal needs both a receipt template and its
            // ShowPreDiscountSubtotal flag.
            if (receiptTemplate != null)
            {
                //preDiscountSubtotal

                if (receiptTemplate.PropertiesModel.ShowPreDiscountSubtotal)
                {
                    // This sums the raw Items, not GroupedItems, and skips lines marked "cancel"
                    // or "cancelled". Example: display prices 10, 5 and a cancelled 3 give 15.
                    var items = printData.Items;
                    decimal shouldBePaidAmount = 0;

                    foreach (var item in items)
                    {
                        if (item.FulfillmentStatus != "cancel" && item.FulfillmentStatus != "cancelled")
                        {
                            shouldBePaidAmount += item.DisplayPrice;
                        }
                    }

                    var rowPreDiscountSubtotal = new OrderReceiptTemplateRow();
                    rowPreDiscountSubtotal.Title = "Pre-discount Subtotal";
                    // The second converter argument is the negation of
                    // printCurrencySymbolInAmount, as with every amount in this method.
                    rowPreDiscountSubtotal.Value = currencyFormatConverter.Convert(shouldBePaidAmount, !printCurrencySymbolInAmount, true);
                    rowPreDiscountSubtotal.ItemType = "subtotal";
                    rowPreDiscountSubtotal.CurrencySymbol = currencySymbol;

                    orderReceiptModel.Properties.Add(rowPreDiscountSubtotal);
                }
            }

            OrderReceiptTemplateRow afterDiscountRow = null;
            OrderProperty afterDiscountProperty = null;

            // The property list is copied once and walked twice: first for positions up to 3, then
            // for positions above 3.
            var visibleProperties = printData.Order.Properties.ToList();

            foreach (var property in visibleProperties)
            {
                // The first property with Position above 3 ends this pass. Positions 1 to 3 are
                // therefore printed here only when they come before it in the list.
                if (property.Position > 3)
                {
                    break;
                }

                // Order properties typed "subtotal" are skipped here because the subtotal row is
                // built separately below.
                if (property.Type != "subtotal")
                {
                    var row = new OrderReceiptTemplateRow();
                    row.Title = property.Name;
                    row.Value = currencyFormatConverter.Convert(property.Amount, !printCurrencySymbolInAmount, true);
                    // Position 1 always gets a minus sign. Position 2 gets one only when it has no
                    // AdditionalCharge. Position 3 is printed unsigned. Example: amount 5 at
                    // position 1 prints as "-" followed by the formatted 5.
                    if ((property.AdditionalCharge == null && property.Position == 2) || property.Position == 1)
                    {
                        row.Value = "-" + row.Value;
                    }
                    row.ItemType = property.Type;
                    row.CurrencySymbol = currencySymbol;
                    // Properties rows take the SKU already on the receipt model, not a per-line
                    // SKU.
                    row.SKU = orderReceiptModel.SKU;

                    // With AfterDiscount, the first position-3 property is held back to print
                    // after the subtotal. The remaining properties at positions 1 to 3 print
                    // here as usual.
                    if (this.CommerceAppSettings.GeneralSettings.SubtotalPosition.Value == SubtotalPositionView.AfterDiscount && property.Position == 3 && afterDiscountRow == null)
                    {
                        afterDiscountRow = row;
                        afterDiscountProperty = property;
                        continue;
                    }
                    else
                    {
                        orderReceiptModel.Properties.Add(row);
                    }
                }
            }


            var rowSubtotal = new OrderReceiptTemplateRow();
            rowSubtotal.Title = "Subtotal";

            // The template's label replaces the default "Subtotal" whenever a template exists,
            // even if that label is empty.
            if (receiptTemplate != null)
            {
                rowSubtotal.Title = receiptTemplate.SubTotalLabel;
            }

            // IsInOrderDetail chooses where the subtotal comes from: the stored order's SubTotal
            // or the print data's SubtotalPrice.
            if (printData.IsInOrderDetail)
            {
                // With a held-back position-3 property, its amount is taken off the subtotal.
                // Example: SubTotal 100 and held amount 10 print a subtotal of 90, followed by the
                // held row showing 10.
                if (this.CommerceAppSettings.GeneralSettings.SubtotalPosition.Value == SubtotalPositionView.AfterDiscount && afterDiscountProperty != null)
                {
                    rowSubtotal.Value = currencyFormatConverter.Convert(printData.Order.SubTotal - afterDiscountProperty.Amount, !printCurrencySymbolInAmount, true);
                }
                else
                {
                    rowSubtotal.Value = currencyFormatConverter.Convert(printData.Order.SubTotal, !printCurrencySymbolInAmount, true);
                }
            }
            else
            {
                if (this.CommerceAppSettings.GeneralSettings.SubtotalPosition.Value == SubtotalPositionView.AfterDiscount && afterDiscountProperty != null)
                {
                    rowSubtotal.Value = currencyFormatConverter.Convert(printData.SubtotalPrice - afterDiscountProperty.Amount, !printCurrencySymbolInAmount, true);
                }
                else
                {
                    rowSubtotal.Value = currencyFormatConverter.Convert(printData.SubtotalPrice, !printCurrencySymbolInAmount, true);
                }

            }

            rowSubtotal.ItemType = "subtotal";
            rowSubtotal.CurrencySymbol = currencySymbol;
            orderReceiptModel.Properties.Add(rowSubtotal);

            // The held-back row is placed directly after the subtotal. This only happens in
            // AfterDiscount mode when a position-3 property was found.
            if (this.CommerceAppSettings.GeneralSettings.SubtotalPosition.Value == SubtotalPositionView.AfterDiscount && afterDiscountRow != null)
            {
                orderReceiptModel.Properties.Add(afterDiscountRow);
            }

            //Add rest properties below subtotal
            foreach (var property in visibleProperties)
            {
                if (property.Position > 3)
                {
                    var row = new OrderReceiptTemplateRow();
                    row.Title = property.Name;
                    row.Value = currencyFormatConverter.Convert(property.Amount, !printCurrencySymbolInAmount, true);
                    row.ItemType = property.Type;
                    row.CurrencySymbol = currencySymbol;

                    orderReceiptModel.Properties.Add(row);
                }
            }

        }

        /// <summary>
        /// Sets the total label and value on the receipt model. It also builds a second total
        /// string that may carry the currency symbol.
        /// </summary>
        public void GenerateOrderReceiptModelTitle(OrderReceiptModel orderReceiptModel,
            OrderData printData, ReceiptTemplate receiptTemplate, string currencySymbol, bool printCurrencySymbolInAmount, bool showCurrencySymbolInAmount)
        {

            var currencyFormatConverter = new CurrencyFormatConverter();

            // Defaults to "Total", replaced by the template's TotalLabel whenever a template
            // exists.
            orderReceiptModel.TotalTitle = "Total";

            if (receiptTemplate != null)
            {
                orderReceiptModel.TotalTitle = receiptTemplate.TotalLabel;
            }

            // Like the subtotal, the total comes from the stored order's TotalAmount when
            // IsInOrderDetail is set, and from the print data's TotalPrice otherwise.
            if (printData.IsInOrderDetail)
            {
                orderReceiptModel.TotalValue = currencyFormatConverter.Convert(printData.Order.TotalAmount, !printCurrencySymbolInAmount, true);
            }
            else
            {
                orderReceiptModel.TotalValue = currencyFormatConverter.Convert(printData.TotalPrice, !printCurrencySymbolInAmount, true);
            }

            // With showCurrencySymbolInAmount set, the formatted value is used as is. Otherwise
            // the symbol is prefixed, e.g. "$" and "12.00" give "$12.00".
            if (showCurrencySymbolInAmount)
            {
                orderReceiptModel.TotalWithSymbolValue = orderReceiptModel.TotalValue;
            }
            else
            {
                orderReceiptModel.TotalWithSymbolValue = currencySymbol + orderReceiptModel.TotalValue;
            }
        }

        /// <summary>
        /// Main entry point for building a receipt from given print data. When settings are
        /// missing, the defaults are: no symbol printed in amounts, symbol shown in amounts, and an
        /// empty currency symbol. The item and property builders run only when there are items; the
        /// total runs whenever an order exists.
        /// </summary>
        public OrderReceiptModel GenerateOrderReceiptModel(OrderData printData, List<ProductType> productTypes = null)
        {
            var currencyFormatConverter = new CurrencyFormatConverter();

            bool printCurrencySymbolInAmount = false;
            bool showCurrencySymbolInAmount = true;
            string currencySymbol = "";

            // The currency symbol is read from the converter's static format model and stays empty
            // when that model is not set.
            if (CurrencyFormatConverter.CurrencyFormatModel != null)
            {
                currencySymbol = CurrencyFormatConverter.CurrencyFormatModel.CurrencySymbol;
            }

            var cashier = this.AppViewModel.ActiveUser;
            Store store = null;
            ReceiptTemplate receiptTemplate = null;

            // Each settings section is read only when present. A missing section keeps the default
            // chosen above instead of failing.
            if (this.CommerceAppSettings != null)
            {
                if (this.CommerceAppSettings.StoreSettings != null)
                {
                    store = this.CommerceAppSettings.StoreSettings.Store;
                }

                if (this.CommerceAppSettings.ReceiptTemplate != null)
                {
                    receiptTemplate = this.CommerceAppSettings.ReceiptTemplate;
                }

                if (this.CommerceAppSettings.GeneralSettings != null)
                {
                    printCurrencySymbolInAmount = this.CommerceAppSettings.GeneralSettings.PrintCurrencySymbolInAmount;
                    showCurrencySymbolInAmount = this.CommerceAppSettings.GeneralSettings.ShowCurrencySymbolInAmount;
                }
            }

            var orderReceiptModel = new OrderReceiptModel();

            if (cashier != null)
            {
                orderReceiptModel.CashierName = cashier.FullName;
            }

            if (store != null)
            {
                orderReceiptModel.StoreName = store.Name;
            }

            int countItems = 0;

            // TotalItems counts quantities of top-level, non-modifier, non-cancelled lines only.
            // Example: quantities 2 and 1 plus a modifier line give 3.
            foreach (var item in printData.Items)
            {
                if (item.OrderDetail1 == null)
                {
                    if (item.ProductModifierId == null && item.FulfillmentStatus != "cancel" && item.FulfillmentStatus != "cancelled")
                    {
                        countItems += item.Quantity;
                    }
                }
            }

            orderReceiptModel.TotalItems = countItems;

            // Without an order, the model is returned with only the cashier, store and item count
            // filled. There is no total label or value.
            if (printData.Order == null)
            {
                return orderReceiptModel;
            }

            if (printData.Items != null && printData.Items.Any())
            {
                // Items are built before properties, so Items is filled before Properties and the
                // total are set.
                GenerateOrderReceiptModelItems(orderReceiptModel, printData, currencySymbol, productTypes);
                GenerateOrderReceiptModelProperties(orderReceiptModel, printData, currencySymbol, receiptTemplate, printCurrencySymbolInAmount, productTypes);
            }

            GenerateOrderReceiptModelTitle(orderReceiptModel, printData, receiptTemplate, currencySymbol, printCurrencySymbolInAmount, showCurrencySymbolInAmount);
            return orderReceiptModel;
        }

        /// <summary>
        /// Convenience overload: it asks the app view model for print data with null arguments,
        /// then builds the receipt from that data.
        /// </summary>
        public OrderReceiptModel GenerateOrderReceiptModel(List<ProductType> productTypes = null)
        {
            var printData = this.AppViewModel.GeneratePrintData(null, null, (OrderViewModel)null);
            return GenerateOrderReceiptModel(printData, productTypes);
        }

        /// <summary>
        /// Starts a tally for a new id or adds to an existing one. Example: calling it with 2 then
        /// 3 for the same id leaves 5.
        /// </summary>
        public void AddOrSetTempQuantityDirectory(Guid id, double quantity)
        {
            if (!TempQuantityDictionary.ContainsKey(id))
            {
                TempQuantityDictionary.Add(id, quantity);
            }
            else
            {
                TempQuantityDictionary[id] += quantity;
            }
        }

        /// <summary>
        /// Adds only to an id that already has a tally. An unknown id is ignored rather than
        /// created.
        /// </summary>
        public void AddTempQuantityDirectory(Guid id, double quantity)
        {
            if (TempQuantityDictionary.ContainsKey(id))
            {
                TempQuantityDictionary[id] += quantity;
            }
        }

        /// <summary>
        /// Subtracts only from an existing tally, and does nothing for an unknown id. There is no
        /// lower bound, so 4 minus 6 leaves -2.
        /// </summary>
        public void SubstractTempQuantityDirectory(Guid id, double quantity)
        {
            if (TempQuantityDictionary.ContainsKey(id))
            {
                TempQuantityDictionary[id] -= quantity;
            }
        }

        /// <summary>
        /// Returns the current tally, or 0 when the id has never been added.
        /// </summary>
        public double GetTempQuantityDirectory(Guid id)
        {
            if (TempQuantityDictionary.ContainsKey(id))
            {
                return TempQuantityDictionary[id];
            }

            return 0;
        }
        #endregion

    }
}
