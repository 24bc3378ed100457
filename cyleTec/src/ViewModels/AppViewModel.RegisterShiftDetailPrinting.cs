/*
 * Prints a shift-close summary for a register to a receipt printer, one labelled line per figure,
 * for a single sales channel or for all channels combined. The mode argument picks the channel: 0
 * for point-of-sale, 1 for web, 3 for food delivery, and 2 for the sum of all three. Per-channel
 * figures come from the shift's OrderDatas list when it has a matching entry. If there is no such
 * entry, they are rebuilt from the shift's flat totals or set to zero. Each figure is then chosen
 * or summed by mode, formatted by the currency converter, and sent through PrinterService. The
 * column width comes from the printer's paper size.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Services.Connectivity;
using PaperSize = Intersoft.Fensalix.Services.Connectivity.PaperSize;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using cyleTec.DomainModels.Commerce;
using cyleTec.Converters;
using System;
using System.Linq;

namespace cyleTec.ViewModels
{
	public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener
    {
        #region Print Register

        /// <summary>
        /// Builds and prints the report from top to bottom in a fixed order: Total Order, the
        /// optional Total Pax, Gross Sales, Discounts, Promotions, Sales Refunds, Net Sales, the
        /// web-only Shipping Promo and Total Shipping, Additional Charges, Tax, Rounding, Other
        /// Refunds, and Total. Nothing is returned. Everything goes to printerDevice, and
        /// registerShiftData is read but never changed.
        /// </summary>
        public void ExecutePrintDetailRegisterShift(PeripheralDevice printerDevice, RegisterShiftDataModel registerShiftData, CurrencyFormatConverter converter, bool useSymbol, int mode = 0)
        {
            // The three channel buckets start as null. Later blocks only dereference the ones that
            // the fallback steps below guarantee for the current mode.
            CloseRegisterOrderData orderData_Pos=null;
            CloseRegisterOrderData orderData_Online=null;
            CloseRegisterOrderData orderData_Delivery = null;
            // A null or empty OrderDatas list skips the lookup, so every needed bucket comes from
            // the fallbacks instead.
            if (registerShiftData.OrderDatas != null && registerShiftData.OrderDatas.Any())
            {
                // FirstOrDefault takes only the first entry of each type, so a second "pos" entry
                // is ignored. The comparison is an exact, case-sensitive string match. A missing
                // type stays null here.
                orderData_Pos = registerShiftData.OrderDatas.FirstOrDefault(o => o.Type == "pos");
                orderData_Online = registerShiftData.OrderDatas.FirstOrDefault(o => o.Type == "web");
                orderData_Delivery = registerShiftData.OrderDatas.FirstOrDefault(o => o.Type == "food_delivery");
            }

            // Point-of-sale data is needed both for its own report (mode 0) and for the combined
            // one (mode 2). So in both modes a missing "pos" entry is replaced from the shift's
            // top-level totals.
            if (mode == 0 || mode == 2)
            {
                if (orderData_Pos == null)
                {
                    // The fallback bucket copies the ten listed totals. It never assigns TotalPax
                    // or Tax, so those hold whatever the type gives an unset property.
                    orderData_Pos = new CloseRegisterOrderData
                    {
                        TotalOrder = registerShiftData.TotalOrder,
                        GrossSales = registerShiftData.GrossSales,
                        Discount = registerShiftData.Discounts,
                        Promotion = registerShiftData.Promotions,
                        Refund = registerShiftData.Refund,
                        NetSales = registerShiftData.NetSales,
                        AdditionalCharges = registerShiftData.AdditionalCharges,
                        Rounding = registerShiftData.Rounding,
                        OtherRefund = registerShiftData.OtherRefund,
                        TotalSales = registerShiftData.TotalSales
                    };
                }
            }

            // Same fallback for web orders in modes 1 and 2, using the Online-prefixed fields of
            // the shift.
            if (mode == 1 || mode == 2)
            {
                if (orderData_Online == null)
                {
                    // Like the point-of-sale fallback, it sets neither TotalPax nor Tax.
                    orderData_Online = new CloseRegisterOrderData
                    {
                        TotalOrder = registerShiftData.OnlineTotalOrder,
                        GrossSales = registerShiftData.OnlineGrossSales,
                        Discount = registerShiftData.OnlineDiscounts,
                        Promotion = registerShiftData.OnlinePromotions,
                        Refund = registerShiftData.OnlineRefund,
                        NetSales = registerShiftData.OnlineNetSales,
                        AdditionalCharges = registerShiftData.OnlineAdditionalCharges,
                        Rounding = registerShiftData.OnlineRounding,
                        OtherRefund = registerShiftData.OnlineOtherRefund,
                        TotalSales = registerShiftData.OnlineTotalSales
                    };
                }
            }

            // Delivery has no flat fields on the shift to fall back on. A missing "food_delivery"
            // entry becomes an all-zero bucket. In mode 2 the sums therefore just add zero for
            // delivery; in mode 3 every delivery line prints zero.
            if (mode == 3 || mode == 2)
            {
                if (orderData_Delivery == null)
                {
                    orderData_Delivery = new CloseRegisterOrderData
                    {
                        TotalOrder = 0,
                        GrossSales = 0,
                        Discount = 0,
                        Promotion = 0,
                        Refund = 0,
                        NetSales = 0,
                        AdditionalCharges = 0,
                        Rounding = 0,
                        OtherRefund = 0,
                        TotalSales = 0
                    };
                }
            }

            // The order count is printed as a plain number, so it skips the currency converter
            // that the amount lines use.
            var totalOrder = "";

            // This mode chain recurs for every figure. Each mode reads only its own bucket, and
            // mode 2 adds up all three, which the fallbacks have made non-null.
            if (mode == 0)
            {
                totalOrder = orderData_Pos.TotalOrder.ToString();
            }
            else if (mode == 1)
            {
                totalOrder = orderData_Online.TotalOrder.ToString();
            }
            else if (mode == 3)
            {
                totalOrder = orderData_Delivery.TotalOrder.ToString();
            }
            else if (mode == 2)
            {
                // Example: with 12 point-of-sale orders, 5 web orders and no delivery entry, mode
                // 2 prints 17, because the zero delivery fallback adds nothing.
                totalOrder = (orderData_Pos.TotalOrder + orderData_Online.TotalOrder + orderData_Delivery.TotalOrder).ToString();
            }

            // PS80 paper uses WideLength as the width for the label and value. Any other paper
            // size uses NarrowLength. Every PrintText call below follows this same split.
            if (printerDevice.PaperSize == PaperSize.PS80)
            {
                PrinterService.PrintText(printerDevice, "Total Order", totalOrder, WideLength, false, 1, 1);
            }
            else
            {
                PrinterService.PrintText(printerDevice, "Total Order", totalOrder, NarrowLength, false, 1, 1);
            }
            // A blank line, a separator and another blank line set the order count apart from the
            // amounts. The pax block repeats this, but the amount lines are followed by a single
            // blank line only.
            PrinterService.PrintEnter(printerDevice);
            PrinterService.PrintLine(printerDevice);
            PrinterService.PrintEnter(printerDevice);

            // Pax is never printed for delivery. Even in mode 2, the pax sum counts only
            // point-of-sale and web.
            if (mode != 3)
            {
                // The section is printed only if a non-zero pax exists on either point-of-sale or
                // web. A report with no seated guests leaves out the line and its separator
                // altogether.
                if ((orderData_Pos != null && orderData_Pos.TotalPax != 0) || (orderData_Online != null && orderData_Online.TotalPax != 0))
                {
                    string totalPax = "";

                    if (mode == 0)
                    {
                        totalPax = orderData_Pos.TotalPax.ToString();
                    }
                    else if (mode == 1)
                    {
                        totalPax = orderData_Online.TotalPax.ToString();
                    }
                    else if (mode == 2)
                    {
                        // Delivery pax is left out of the combined figure.
                        totalPax = (orderData_Pos.TotalPax + orderData_Online.TotalPax).ToString();
                    }

                    if (printerDevice.PaperSize == PaperSize.PS80)
                    {
                        PrinterService.PrintText(printerDevice, "Total Pax", totalPax, WideLength, false, 1, 1);
                    }
                    else
                    {
                        PrinterService.PrintText(printerDevice, "Total Pax", totalPax, NarrowLength, false, 1, 1);
                    }
                    PrinterService.PrintEnter(printerDevice);
                    PrinterService.PrintLine(printerDevice);
                    PrinterService.PrintEnter(printerDevice);
                }
            }
           

            // Gross Sales is the first currency line. From here on, each amount goes through
            // converter.Convert with useSymbol negated and a fixed true as the other flag.
            decimal GrossSales = 0;
            if (mode == 0)
            {
                GrossSales = orderData_Pos.GrossSales;
            }
            else if (mode == 1)
            {
                GrossSales = orderData_Online.GrossSales;
            }
            else if (mode == 3)
            {
                GrossSales = orderData_Delivery.GrossSales;
            }
            else if (mode == 2)
            {
                // Example: point-of-sale gross 100.00, web gross 40.00 and the zero delivery
                // fallback give 140.00 in mode 2.
                GrossSales = orderData_Pos.GrossSales + orderData_Online.GrossSales + orderData_Delivery.GrossSales;
            }

            if (printerDevice.PaperSize == PaperSize.PS80)
            {
                // The converter's string becomes the value column, right after the label.
                PrinterService.PrintText(printerDevice, "Gross Sales", converter.Convert(GrossSales, !useSymbol, true), WideLength, false, 1, 1);
            }
            else
            {
                PrinterService.PrintText(printerDevice, "Gross Sales", converter.Convert(GrossSales, !useSymbol, true), NarrowLength, false, 1, 1);
            }

            PrinterService.PrintEnter(printerDevice);
            

            // Discounts follow the same selection and summing pattern as Gross Sales.
            decimal Discounts = 0;
            if (mode == 0)
            {
                Discounts = orderData_Pos.Discount;
            }
            else if (mode == 1)
            {
                Discounts = orderData_Online.Discount;
            }
            else if (mode == 3)
            {
                Discounts = orderData_Delivery.Discount;
            }
            else if (mode == 2)
            {
                Discounts = orderData_Pos.Discount + orderData_Online.Discount + orderData_Delivery.Discount;
            }

            if (printerDevice.PaperSize == PaperSize.PS80)
            {
                PrinterService.PrintText(printerDevice, "Discounts", converter.Convert(Discounts, !useSymbol, true), WideLength, false, 1, 1);
            }
            else
            {
                PrinterService.PrintText(printerDevice, "Discounts", converter.Convert(Discounts, !useSymbol, true), NarrowLength, false, 1, 1);
            }
            PrinterService.PrintEnter(printerDevice);
            

            // Promotions are chosen per mode like the figures before them, then printed as one
            // currency line.
            decimal Promotions = 0;
            if (mode == 0)
            {
                Promotions = orderData_Pos.Promotion;
            }
            else if (mode == 1)
            {
                Promotions = orderData_Online.Promotion;
            }
            else if (mode == 3)
            {
                Promotions = orderData_Delivery.Promotion;
            }
            else if (mode == 2)
            {
                Promotions = orderData_Pos.Promotion + orderData_Online.Promotion + orderData_Delivery.Promotion;
            }

            if (printerDevice.PaperSize == PaperSize.PS80)
            {
                PrinterService.PrintText(printerDevice, "Promotions", converter.Convert(Promotions, !useSymbol, true), WideLength, false, 1, 1);
            }
            else
            {
                PrinterService.PrintText(printerDevice, "Promotions", converter.Convert(Promotions, !useSymbol, true), NarrowLength, false, 1, 1);
            }
            PrinterService.PrintEnter(printerDevice);

            // The Refund field is printed under the label "Sales Refunds". It is kept apart from
            // OtherRefund, which prints later under its own label.
            decimal Refund = 0;
            if (mode == 0)
            {
                Refund = orderData_Pos.Refund;
            }
            else if (mode == 1)
            {
                Refund = orderData_Online.Refund;
            }
            else if (mode == 3)
            {
                Refund = orderData_Delivery.Refund;
            }
            else if (mode == 2)
            {
                Refund = orderData_Pos.Refund + orderData_Online.Refund + orderData_Delivery.Refund;
            }

            if (printerDevice.PaperSize == PaperSize.PS80)
            {
                PrinterService.PrintText(printerDevice, "Sales Refunds", converter.Convert(Refund, !useSymbol, true), WideLength, false, 1, 1);
            }
            else
            {
                PrinterService.PrintText(printerDevice, "Sales Refunds", converter.Convert(Refund, !useSymbol, true), NarrowLength, false, 1, 1);
            }
            PrinterService.PrintEnter(printerDevice);

            // Net Sales is taken as stored on each bucket and is not recomputed here from gross,
            // discounts, promotions and refunds.
            decimal NetSales = 0;
            if (mode == 0)
            {
                NetSales = orderData_Pos.NetSales;
            }
            else if (mode == 1)
            {
                NetSales = orderData_Online.NetSales;
            }
            else if (mode == 3)
            {
                NetSales = orderData_Delivery.NetSales;
            }
            else if (mode == 2)
            {
                NetSales = orderData_Pos.NetSales + orderData_Online.NetSales + orderData_Delivery.NetSales;
            }

            if (printerDevice.PaperSize == PaperSize.PS80)
            {
                PrinterService.PrintText(printerDevice, "Net Sales", converter.Convert(NetSales, !useSymbol, true), WideLength, false, 1, 1);
            }
            else
            {
                PrinterService.PrintText(printerDevice, "Net Sales", converter.Convert(NetSales, !useSymbol, true), NarrowLength, false, 1, 1);
            }
            PrinterService.PrintEnter(printerDevice);

            // Shipping promo prints only in modes 1 and 2, so point-of-sale and delivery reports
            // leave this line out.
            if (mode == 1 || mode == 2)
            {

                // Both branches read the shift's top-level OnlineShippingPromo, not a per-channel
                // bucket. So the combined report shows the web amount alone, with nothing added
                // for the other channels.
                decimal TotalShippingPromo = 0;
                if (mode == 1)
                {
                    TotalShippingPromo = registerShiftData.OnlineShippingPromo;
                }
                else if (mode == 2)
                {
                    TotalShippingPromo = registerShiftData.OnlineShippingPromo;
                }

                if (printerDevice.PaperSize == PaperSize.PS80)
                {
                    PrinterService.PrintText(printerDevice, "Shipping Promo", converter.Convert(TotalShippingPromo, !useSymbol, true), WideLength, false, 1, 1);
                }
                else
                {
                    PrinterService.PrintText(printerDevice, "Shipping Promo", converter.Convert(TotalShippingPromo, !useSymbol, true), NarrowLength, false, 1, 1);
                }
                PrinterService.PrintEnter(printerDevice);
            }

            // Total Shipping follows the same rule: it appears only in modes 1 and 2 and is taken
            // from the shift's OnlineShipping field.
            if (mode == 1 || mode == 2)
            {

                // Even when a "web" entry exists in OrderDatas, shipping still comes from the
                // shift object rather than from that entry.
                decimal TotalShipping = 0;
                if (mode == 1)
                {
                    TotalShipping = registerShiftData.OnlineShipping;
                }
                else if (mode == 2)
                {
                    TotalShipping = registerShiftData.OnlineShipping;
                }

                if (printerDevice.PaperSize == PaperSize.PS80)
                {
                    PrinterService.PrintText(printerDevice, "Total Shipping", converter.Convert(TotalShipping, !useSymbol, true), WideLength, false, 1, 1);
                }
                else
                {
                    PrinterService.PrintText(printerDevice, "Total Shipping", converter.Convert(TotalShipping, !useSymbol, true), NarrowLength, false, 1, 1);
                }
                PrinterService.PrintEnter(printerDevice);
            }

        

            // Additional Charges returns to the per-bucket pattern, summed across all three
            // channels in mode 2.
            decimal AdditionalCharges = 0;
            if (mode == 0)
            {
                AdditionalCharges = orderData_Pos.AdditionalCharges;
            }
            else if (mode == 1)
            {
                AdditionalCharges = orderData_Online.AdditionalCharges;
            }
            else if (mode == 3)
            {
                AdditionalCharges = orderData_Delivery.AdditionalCharges;
            }
            else if (mode == 2)
            {
                AdditionalCharges = orderData_Pos.AdditionalCharges + orderData_Online.AdditionalCharges + orderData_Delivery.AdditionalCharges;
            }

            if (printerDevice.PaperSize == PaperSize.PS80)
            {
                PrinterService.PrintText(printerDevice, "Additional Charges", converter.Convert(AdditionalCharges, !useSymbol, true), WideLength, false, 1, 1);
            }
            else
            {
                PrinterService.PrintText(printerDevice, "Additional Charges", converter.Convert(AdditionalCharges, !useSymbol, true), NarrowLength, false, 1, 1);
            }
            PrinterService.PrintEnter(printerDevice);

            // Tax is read from the buckets, but the fallback buckets never set it. So a channel
            // rebuilt from flat totals adds its unset Tax value, while a channel found in
            // OrderDatas brings its own Tax.
            decimal Tax = 0;
            if (mode == 0)
            {
                Tax = orderData_Pos.Tax;
            }
            else if (mode == 1)
            {
                Tax = orderData_Online.Tax;
            }
            else if (mode == 3)
            {
                Tax = orderData_Delivery.Tax;
            }
            else if (mode == 2)
            {
                Tax = orderData_Pos.Tax + orderData_Online.Tax + orderData_Delivery.Tax;
            }

            if (printerDevice.PaperSize == PaperSize.PS80)
            {
                PrinterService.PrintText(printerDevice, "Tax", converter.Convert(Tax, !useSymbol, true), WideLength, false, 1, 1);
            }
            else
            {
                PrinterService.PrintText(printerDevice, "Tax", converter.Convert(Tax, !useSymbol, true), NarrowLength, false, 1, 1);
            }
            PrinterService.PrintEnter(printerDevice);

            // Rounding is summed like the other amounts. Signed values, if a bucket holds any, add
            // up as signed decimals.
            decimal Rounding = 0;
            if (mode == 0)
            {
                Rounding = orderData_Pos.Rounding;
            }
            else if (mode == 1)
            {
                Rounding = orderData_Online.Rounding;
            }
            else if (mode == 3)
            {
                Rounding = orderData_Delivery.Rounding;
            }
            else if (mode == 2)
            {
                Rounding = orderData_Pos.Rounding + orderData_Online.Rounding + orderData_Delivery.Rounding;
            }

            if (printerDevice.PaperSize == PaperSize.PS80)
            {
                PrinterService.PrintText(printerDevice, "Rounding", converter.Convert(Rounding, !useSymbol, true), WideLength, false, 1, 1);
            }
            else
            {
                PrinterService.PrintText(printerDevice, "Rounding", converter.Convert(Rounding, !useSymbol, true), NarrowLength, false, 1, 1);
            }
            PrinterService.PrintEnter(printerDevice);

            // Other Refunds is the second refund line, distinct from Sales Refunds above.
            decimal OtherRefund = 0;
            if (mode == 0)
            {
                OtherRefund = orderData_Pos.OtherRefund;
            }
            else if (mode == 1)
            {
                OtherRefund = orderData_Online.OtherRefund;
            }
            else if (mode == 3)
            {
                OtherRefund = orderData_Delivery.OtherRefund;
            }
            else if (mode == 2)
            {
                OtherRefund = orderData_Pos.OtherRefund + orderData_Online.OtherRefund + orderData_Delivery.OtherRefund;
            }

            if (printerDevice.PaperSize == PaperSize.PS80)
            {
                PrinterService.PrintText(printerDevice, "Other Refunds", converter.Convert(OtherRefund, !useSymbol, true), WideLength, false, 1, 1);
            }
            else
            {
                PrinterService.PrintText(printerDevice, "Other Refunds", converter.Convert(OtherRefund, !useSymbol, true), NarrowLength, false, 1, 1);
            }
            PrinterService.PrintEnter(printerDevice);

            // The grand total is taken from each bucket's stored TotalSales, not from the lines
            // printed above. So the report does not check that the printed components add up to
            // it.
            decimal TotalSales = 0;
            if (mode == 0)
            {
                TotalSales = orderData_Pos.TotalSales;
            }
            else if (mode == 1)
            {
                TotalSales = orderData_Online.TotalSales;
            }
            else if (mode == 3)
            {
                TotalSales = orderData_Delivery.TotalSales;
            }
            else if (mode == 2)
            {
                // Example: point-of-sale total 250.00, web total 80.00 and delivery 30.00 give
                // 360.00 in mode 2.
                TotalSales = orderData_Pos.TotalSales + orderData_Online.TotalSales + orderData_Delivery.TotalSales;
            }

            // The Total line is the last thing the method sends. No trailing blank line or
            // separator follows, so the caller must add any footer or paper feed.
            if (printerDevice.PaperSize == PaperSize.PS80)
            {
                PrinterService.PrintText(printerDevice, "Total", converter.Convert(TotalSales, !useSymbol, true), WideLength, false, 1, 1);
            }
            else
            {
                PrinterService.PrintText(printerDevice, "Total", converter.Convert(TotalSales, !useSymbol, true), NarrowLength, false, 1, 1);
            }
        }

        #endregion
    }
}
