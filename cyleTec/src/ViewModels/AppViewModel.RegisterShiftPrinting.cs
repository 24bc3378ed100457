/*
 * Prints a register shift report on the receipt printer. It connects the printer when needed, then
 * sends header, shift times, cashier, sales, the opening, adjustment, expected and counted
 * amounts, and optional order detail as one batch before cutting the paper. Sales print as one
 * flat list from printData. When online ordering or food delivery reporting is enabled, they print
 * instead as a merged TOTAL section followed by POS, ONLINE and FOOD DELIVERY sections filtered by
 * channel. Per-section totals and order details come from ExecutePrintDetailRegisterShift and
 * ExecutePrintOrderDetailAndInventoryUsedRegisterShift, each called with an integer that differs
 * per section. Any exception, including an unconnected printer, is handed to OnPrinterPrintFailed.
 */
namespace cyleTec.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading.Tasks;
    using Converters;
    using DataServices;
    using DomainModels;
    using DomainModels.Commerce;
    using Intersoft.AppFramework;
    using Intersoft.AppFramework.ModelServices;
    using Intersoft.AppFramework.Models;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Converters;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Services;
    using Intersoft.Fensalix.Services.Alert;
    using Intersoft.Fensalix.Services.Auth;
    using Intersoft.Fensalix.Services.Connectivity;
    using PaperSize = Intersoft.Fensalix.Services.Connectivity.PaperSize;
    using Intersoft.Fensalix.Services.Connectivity.Peripheral;
    using Intersoft.Fensalix.Services.ImageLoader;
    using Intersoft.Fensalix.Services.Payment;
    using Intersoft.Fensalix.Services.PushNotification;
    using Intersoft.Fensalix.ViewModels;
    using Intersoft.TrueCloud.RestClient;
    using Microsoft.Threading.Tasks;
    using Plugin.FilePicker;

    /// <summary>
    /// Vm for app view
    /// </summary>
    public partial class AppViewModel
        : ViewModelBase, IBluetoothListener, IPeripheralListener
    {
        #region PEPERIPHERAL

        /// <summary>
        /// run command print data
        /// </summary>
        /// <param name="transactions">transactions</param>
        /// <param name="printData">printData</param>
        /// <param name="printDataOnline">printDataOnline</param>
        /// <param name="registerShift">registerShift</param>
        /// <param name="registerShiftData">registerShiftData</param>
        /// <param name="retry">retry</param>
        public async Task PrintDataAsync(List<RegisterShiftTransaction> transactions, List<TransactionGroup> printData, List<TransactionGroup> printDataOnline, RegisterShift registerShift, RegisterShiftDataModel registerShiftData, bool retry)
        {
            // onTextOnly is true only when GeneralSettings exists and PrintCurrencySymbolInAmount
            // is set. Every Convert call below passes its negation, so turning that setting on
            // makes the second Convert argument false for every amount on this report. A missing
            // GeneralSettings gives false here, so true is passed.
            bool onTextOnly = this.CommerceAppSettings.GeneralSettings == null ? false : this.CommerceAppSettings.GeneralSettings.PrintCurrencySymbolInAmount;
            // The null-conditional means a missing receipt printer and a printer without a device
            // both leave printerDevice null.
            var printerDevice = this.GetReceiptPrinter(false)?.GetDevice();
            // With no device the method returns before the try block, so OnPrinterPrintFailed is
            // not called and IsPrinting is not touched.
            if (printerDevice == null)
            {
                return;
            }

            try
            {
                // IsPrinting is raised before any connection attempt and cleared near the end of
                // the try block, after the batch has been sent.
                this.IsPrinting = true;
                // Printers flagged by IsAutoDisconnect are connected for every print and released
                // again at the end. Other printers are reconnected only when they are down and the
                // caller passed retry. ConnectPrinterAsync receives false on the first path and
                // true on the second.
                if (this.IsAutoDisconnect(printerDevice))
                {
                    await this.ConnectPrinterAsync(printerDevice, false);
                }
                else if (!printerDevice.IsConnected && retry)
                {
                    await this.ConnectPrinterAsync(printerDevice, true);
                }

                // Whichever path was taken, printing needs a live connection. Throwing here sends
                // the failure through the catch block to OnPrinterPrintFailed instead of issuing
                // commands to a closed device.
                if (!printerDevice.IsConnected)
                {
                    throw new Exception("Printer is not connected");
                }

                // A null printData ends the method after connecting but before a batch is started,
                // so nothing is printed.
                if (printData == null)
                {
                    return;
                }

                // StartPrintBatch is called before the first print command and PrintBatchData
                // after the last, so every PrintService call in between falls inside that span.
                // New output added to this report has to stay between those two calls.
                this.StartPrintBatch(printerDevice);
                // One converter instance formats every money amount on the report, and its third
                // argument is always true here.
                var currencyConverter = new CurrencyFormatConverter();
                this.PrinterService.SetAlignment(printerDevice, HorizontalAlignment.Center);
                // The receipt template comes from the CommerceAppSettings resolved from the
                // container, while every settings check elsewhere in this method reads
                // this.CommerceAppSettings.
                var config = Container.Current.Resolve<CommerceAppSettings>();
                var receiptTemplate = config.ReceiptTemplate;
                this.PrinterService.SetAlignment(printerDevice, HorizontalAlignment.Center);
                // Without a template, the logo, the header text and the feed after them are
                // skipped. The report then starts at the pre-closing title or the first separator.
                if (receiptTemplate != null)
                {
                    if (!string.IsNullOrEmpty(receiptTemplate.Logo))
                    {
                        // The logo is loaded lazily: LoadReceiptLogo is awaited only when a logo
                        // is configured but LogoImage is still null. LogoImage is then checked
                        // again, because a failed load can leave it null, and in that case no
                        // image is printed.
                        if (receiptTemplate.LogoImage == null)
                        {
                            await LoadReceiptLogo(receiptTemplate, false);
                        }

                        if (receiptTemplate.LogoImage != null)
                        {
                            // The logo is printed at a fixed 64 by 64.
                            this.PrinterService.PrintImage(printerDevice, receiptTemplate.LogoImage, 64, 64);
                        }
                    }

                    this.PrinterService.PrintEnter(printerDevice);
                    // HeaderText follows the logo and is then followed by one paper feed before
                    // the report body.
                    this.PrinterService.PrintText(printerDevice, receiptTemplate.HeaderText, 1, 1);
                    this.PrinterService.FeedPaper(printerDevice);
                }

                // The pre-closing title needs the setting and an open shift. A report for a closed
                // shift never carries it, even with the setting on.
                if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnablePrintPreClosingShiftReport && registerShift.IsOpen)
                {
                    this.PrinterService.PrintText(printerDevice, "Pre closing report", 1, 1);
                    this.PrinterService.PrintEnter(printerDevice);
                }

                this.PrinterService.PrintLine(printerDevice);
                this.PrinterService.PrintEnter(printerDevice);
                // Each labelled two-column line takes its width from the paper size: WideLength
                // for PaperSize.Normal and NarrowLength for any other size. The same branch
                // repeats for every such line below, so a new line must copy both halves.
                if (printerDevice.PaperSize == PaperSize.Normal)
                {
                    // The date is turned into text by ToString with no format argument, so it uses
                    // the type's default formatting.
                    this.PrinterService.PrintText(printerDevice, "Open", registerShift.OpenDate.ToString(), this.WideLength, true, 1, 1);
                }
                else
                {
                    this.PrinterService.PrintText(printerDevice, "Open", registerShift.OpenDate.ToString(), this.NarrowLength, true, 1, 1);
                }

                this.PrinterService.PrintEnter(printerDevice);
                // Only a shift with a ClosedDate gets a Close line; an open shift shows just its
                // open time.
                if (registerShift.ClosedDate != null)
                {
                    if (printerDevice.PaperSize == PaperSize.Normal)
                    {
                        this.PrinterService.PrintText(printerDevice, "Close", registerShift.ClosedDate.ToString(), this.WideLength, true, 1, 1);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, "Close", registerShift.ClosedDate.ToString(), this.NarrowLength, true, 1, 1);
                    }

                    this.PrinterService.PrintEnter(printerDevice);
                }

                // The cashier name is resolved in steps. It starts from the shift's creator, or
                // from its last modifier when ShowLatestUserInRegisterPrint is on. If that is
                // empty, it falls back to the active user's full name. A user name is then turned
                // into a full name.
                var createdBy = registerShift.CreatedBy;

                if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.ShowLatestUserInRegisterPrint)
                {
                    createdBy = registerShift.ModifiedBy;
                }

                if (string.IsNullOrEmpty(createdBy) && this.ActiveUser != null)
                {
                    createdBy = this.ActiveUser.FullName;
                }

                // If the value equals the active user's UserName, that user's FullName is used
                // without a repository call. Otherwise all users are loaded and the first with a
                // matching UserName supplies FullName. With no match the raw value is printed,
                // which can be empty or null when there is no active user.
                if (this.ActiveUser != null && this.ActiveUser.UserName == createdBy)
                {
                    createdBy = this.ActiveUser.FullName;
                }
                else
                {
                    // GetAllAsync loads every user. A null result or null Items skips the lookup
                    // and keeps the value as it is.
                    var users = await this.UserRepository.GetAllAsync();
                    if (users != null && users.Items != null)
                    {
                        var allUsers = users.Items.ToList();
                        if (allUsers.Any())
                        {
                            var user = allUsers.Where(o => o.UserName == createdBy).FirstOrDefault();
                            if (user != null)
                            {
                                createdBy = user.FullName;
                            }
                        }
                    }
                }

                if (printerDevice.PaperSize == PaperSize.Normal)
                {
                    this.PrinterService.PrintText(printerDevice, "Cashier", createdBy, this.WideLength, false, 1, 1);
                }
                else
                {
                    this.PrinterService.PrintText(printerDevice, "Cashier", createdBy, this.NarrowLength, false, 1, 1);
                }

                this.PrinterService.PrintEnter(printerDevice);
                this.PrinterService.PrintLine(printerDevice);
                this.PrinterService.PrintEnter(printerDevice);

                // Group Sale
                var grandTotal = registerShiftData.GrandTotal;
                var refund = registerShiftData.Refund;
                // Gross sales add refunds back onto the grand total. For example, GrandTotal 900
                // with Refund 100 prints Gross Sales 1000, Total Refund 100 and Total Sales 900.
                // These three figures print only in the flat-list layout with
                // PrintDetailInRegisterCloseShift off.
                var grossSale = grandTotal + refund;

                // The channel layout needs GeneralSettings and at least one of the online ordering
                // or food delivery flags. POS prints under either flag, while ONLINE and FOOD
                // DELIVERY each depend on their own flag. Otherwise the else branch prints
                // printData as one flat list.
                if (this.CommerceAppSettings.GeneralSettings != null && (this.CommerceAppSettings.GeneralSettings.EnablePrintOnlineOrderingRegisterReport || this.CommerceAppSettings.GeneralSettings.EnablePrintFoodDeliveryRegisterReport))
                {
                    // The TOTAL heading opens the merged section, which combines every printData
                    // entry across channels.
                    this.PrinterService.PrintText(printerDevice, "TOTAL", 1, 1);
                    this.PrinterService.PrintEnter(printerDevice);
                    this.PrinterService.PrintLine(printerDevice);
                    this.PrinterService.PrintEnter(printerDevice);
                    // groups merges printData entries that share a Name, so TOTAL shows one line
                    // set per name. Entries are copied into new TransactionGroup objects with
                    // fresh Details and CountDetails dictionaries. The sums below therefore never
                    // change the printData objects that the FOOD DELIVERY section reads later.
                    var groups = new List<TransactionGroup>();
                    foreach (var item in printData)
                    {
                        // Names are compared with ==, so matching is exact and case-sensitive. A
                        // merged group keeps the Channel of its first entry.
                        var foundItem = groups.FirstOrDefault(o => o.Name == item.Name);
                        if (foundItem == null)
                        {
                            var g = new TransactionGroup();
                            g.Channel = item.Channel;
                            g.Count = item.Count;
                            if (item.Details != null && item.Details.Any())
                            {
                                // Details are copied entry by entry so that later sums into
                                // g.Details do not write into item.Details.
                                g.Details = new Dictionary<string, decimal>();
                                foreach (var p in item.Details)
                                {
                                    g.Details.Add(p.Key, p.Value);
                                }
                            }

                            if (item.CountDetails != null && item.CountDetails.Any())
                            {
                                g.CountDetails = new Dictionary<string, int>();
                                foreach (var p in item.CountDetails)
                                {
                                    g.CountDetails.Add(p.Key, p.Value);
                                }
                            }

                            g.Name = item.Name;
                            g.Refund = item.Refund;
                            g.Sales = item.Sales;
                            groups.Add(g);
                        }
                        else
                        {
                            // A later entry with the same name adds into the first one. Example:
                            // an entry with Count 3, Sales 100 and Details {A: 40}, then one with
                            // Count 2, Sales 50 and Details {A: 10, B: 5}, give Count 5, Sales 150
                            // and Details {A: 50, B: 5}.
                            foundItem.Count = foundItem.Count + item.Count;
                            foundItem.Sales = foundItem.Sales + item.Sales;
                            foundItem.Refund = foundItem.Refund + item.Refund;
                            // This branch is entered when the incoming entry has details, and
                            // foundItem.Details is created first if the group has none yet.
                            if (item.Details != null && item.Details.Count > 0)
                            {
                                foundItem.Details = foundItem.Details ?? new Dictionary<string, decimal>();
                                foreach (var p in item.Details)
                                {
                                    // The pair is cast to a nullable KeyValuePair so that
                                    // FirstOrDefault returns null when no key matches. Without the
                                    // cast it would return a default pair, which never equals
                                    // null. A hit sums the two values and a miss adds the key.
                                    if (foundItem.Details.Where(o => o.Key == p.Key).Select(e => (KeyValuePair<string, decimal>?)e).FirstOrDefault() != null)
                                    {
                                        // The update walks a ToList snapshot instead of the
                                        // dictionary itself, so writing through the indexer
                                        // happens outside any live enumeration of
                                        // foundItem.Details.
                                        foreach (var l in foundItem.Details.ToList())
                                        {
                                            if (l.Key == p.Key)
                                            {
                                                foundItem.Details[l.Key] = p.Value + l.Value;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foundItem.Details.Add(p.Key, p.Value);
                                    }
                                }
                            }

                            // Count details merge the same way as amount details. Counts of 2 and
                            // 4 under key A become 6, and a key seen only in the later entry is
                            // added with its own count.
                            if (item.CountDetails != null && item.CountDetails.Count > 0)
                            {
                                foundItem.CountDetails = foundItem.CountDetails ?? new Dictionary<string, int>();
                                foreach (var p in item.CountDetails)
                                {
                                    if (foundItem.CountDetails.Where(o => o.Key == p.Key).Select(e => (KeyValuePair<string, int>?)e).FirstOrDefault() != null)
                                    {
                                        foreach (var l in foundItem.CountDetails.ToList())
                                        {
                                            if (l.Key == p.Key)
                                            {
                                                foundItem.CountDetails[l.Key] = p.Value + l.Value;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foundItem.CountDetails.Add(p.Key, p.Value);
                                    }
                                }
                            }
                        }
                    }

                    // Each merged group prints its Sales, then Refund and Net lines when Refund is
                    // above zero, then one indented line per detail key. Groups with zero sales
                    // are still printed here, unlike in the channel sections below.
                    foreach (var item in groups)
                    {
                        // ResolvedName is the printed label, while Name serves only as the merge
                        // key above.
                        var name = item.ResolvedName;
                        if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.PrintDetailInRegisterCloseShift)
                        {
                            // With PrintDetailInRegisterCloseShift on, the entry count is
                            // appended, so label X with Count 5 prints as "X (5)".
                            name = name + " (" + item.Count.ToString() + ")";
                        }

                        if (printerDevice.PaperSize == PaperSize.Normal)
                        {
                            this.PrinterService.PrintText(printerDevice, name, currencyConverter.Convert(item.Sales, !onTextOnly, true), this.WideLength, true, 1, 1);
                        }
                        else
                        {
                            this.PrinterService.PrintText(printerDevice, name, currencyConverter.Convert(item.Sales, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                        }

                        this.PrinterService.PrintEnter(printerDevice);
                        // Refund above zero gates both the Refund and the Net line. Net is read
                        // from item.Net and not computed in this method.
                        if (item.Refund > 0)
                        {
                            if (printerDevice.PaperSize == PaperSize.Normal)
                            {
                                this.PrinterService.PrintText(printerDevice, "  Refund", currencyConverter.Convert(item.Refund, !onTextOnly, true), this.WideLength, true, 1, 1);
                            }
                            else
                            {
                                this.PrinterService.PrintText(printerDevice, "  Refund", currencyConverter.Convert(item.Refund, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                            }

                            this.PrinterService.PrintEnter(printerDevice);
                            if (printerDevice.PaperSize == PaperSize.Normal)
                            {
                                this.PrinterService.PrintText(printerDevice, "  Net", currencyConverter.Convert(item.Net, !onTextOnly, true), this.WideLength, true, 1, 1);
                            }
                            else
                            {
                                this.PrinterService.PrintText(printerDevice, "  Net", currencyConverter.Convert(item.Net, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                            }

                            this.PrinterService.PrintEnter(printerDevice);
                        }

                        if (item.Details != null && item.Details.Count > 0)
                        {
                            foreach (var p in item.Details)
                            {
                                string let = "  " + p.Key;
                                // A detail line gets a count only when
                                // PrintDetailInRegisterCloseShift is on and CountDetails holds the
                                // same key. Key A with count 3 prints "  A (3)", and keys missing
                                // from CountDetails print without a count.
                                if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.PrintDetailInRegisterCloseShift && item.CountDetails != null && item.CountDetails.ContainsKey(p.Key))
                                {
                                    // Because let is already a string, each char operand is
                                    // appended as text rather than summed as a number; the first
                                    // one is a space.
                                    let = let + '\u0020' + '(' + item.CountDetails[p.Key].ToString() + ')';
                                }

                                if (printerDevice.PaperSize == PaperSize.Normal)
                                {
                                    this.PrinterService.PrintText(printerDevice, let, currencyConverter.Convert(p.Value, !onTextOnly, true), this.WideLength, true, 1, 1);
                                }
                                else
                                {
                                    this.PrinterService.PrintText(printerDevice, let, currencyConverter.Convert(p.Value, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                                }

                                this.PrinterService.PrintEnter(printerDevice);
                            }
                        }
                    }

                    this.PrinterService.PrintLine(printerDevice);
                    this.PrinterService.PrintEnter(printerDevice);
                    // Each section passes its own integer to ExecutePrintDetailRegisterShift:
                    // TOTAL passes 2, POS 0, ONLINE 1 and FOOD DELIVERY 3.
                    this.ExecutePrintDetailRegisterShift(printerDevice, registerShiftData, currencyConverter, onTextOnly, 2);
                    this.PrinterService.PrintEnter(printerDevice);
                    this.PrinterService.PrintLine(printerDevice);
                    this.PrinterService.PrintEnter(printerDevice);
                    this.PrinterService.PrintText(printerDevice, "POS", 1, 1);
                    this.PrinterService.PrintEnter(printerDevice);
                    this.PrinterService.PrintLine(printerDevice);
                    this.PrinterService.PrintEnter(printerDevice);
                    // The POS section reads printDataOnline, not printData, and keeps only entries
                    // whose Channel is exactly "pos" with non-zero Sales. These entries are
                    // printed unmerged, one line set per entry.
                    foreach (var item in printDataOnline)
                    {
                        // Zero sales skip the whole entry, including any refund or detail lines it
                        // carries.
                        if (item.Sales == 0 || item.Channel != "pos")
                        {
                            continue;
                        }

                        var name = item.ResolvedName;
                        if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.PrintDetailInRegisterCloseShift)
                        {
                            name = name + " (" + item.Count.ToString() + ")";
                        }

                        if (printerDevice.PaperSize == PaperSize.Normal)
                        {
                            this.PrinterService.PrintText(printerDevice, name, currencyConverter.Convert(item.Sales, !onTextOnly, true), this.WideLength, true, 1, 1);
                        }
                        else
                        {
                            this.PrinterService.PrintText(printerDevice, name, currencyConverter.Convert(item.Sales, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                        }

                        this.PrinterService.PrintEnter(printerDevice);
                        if (item.Refund > 0)
                        {
                            if (printerDevice.PaperSize == PaperSize.Normal)
                            {
                                this.PrinterService.PrintText(printerDevice, "  Refund", currencyConverter.Convert(item.Refund, !onTextOnly, true), this.WideLength, true, 1, 1);
                            }
                            else
                            {
                                this.PrinterService.PrintText(printerDevice, "  Refund", currencyConverter.Convert(item.Refund, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                            }

                            this.PrinterService.PrintEnter(printerDevice);
                            if (printerDevice.PaperSize == PaperSize.Normal)
                            {
                                this.PrinterService.PrintText(printerDevice, "  Net", currencyConverter.Convert(item.Net, !onTextOnly, true), this.WideLength, true, 1, 1);
                            }
                            else
                            {
                                this.PrinterService.PrintText(printerDevice, "  Net", currencyConverter.Convert(item.Net, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                            }

                            this.PrinterService.PrintEnter(printerDevice);
                        }

                        if (item.Details != null && item.Details.Count > 0)
                        {
                            foreach (var p in item.Details)
                            {
                                string let = "  " + p.Key;
                                if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.PrintDetailInRegisterCloseShift && item.CountDetails != null && item.CountDetails.ContainsKey(p.Key))
                                {
                                    let = let + '\u0020' + '(' + item.CountDetails[p.Key].ToString() + ')';
                                }

                                if (printerDevice.PaperSize == PaperSize.Normal)
                                {
                                    this.PrinterService.PrintText(printerDevice, let, currencyConverter.Convert(p.Value, !onTextOnly, true), this.WideLength, true, 1, 1);
                                }
                                else
                                {
                                    this.PrinterService.PrintText(printerDevice, let, currencyConverter.Convert(p.Value, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                                }

                                this.PrinterService.PrintEnter(printerDevice);
                            }
                        }
                    }

                    this.ExecutePrintDetailRegisterShift(printerDevice, registerShiftData, currencyConverter, onTextOnly, 0);
                    // GeneralSettings is read here without a null check. That holds because this
                    // branch is entered only when GeneralSettings was non-null at the branch test
                    // above.
                    if (this.CommerceAppSettings.GeneralSettings.EnablePrintOnlineOrderingRegisterReport)
                    {
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintLine(printerDevice);
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintText(printerDevice, "ONLINE", 1, 1);
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintLine(printerDevice);
                        this.PrinterService.PrintEnter(printerDevice);
                        // ONLINE lists printDataOnline entries whose Channel is "web" and whose
                        // Sales are non-zero, in the same layout as POS.
                        foreach (var item in printDataOnline)
                        {
                            if (item.Sales == 0 || item.Channel != "web")
                            {
                                continue;
                            }

                            var name = item.ResolvedName;
                            if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.PrintDetailInRegisterCloseShift)
                            {
                                name = name + " (" + item.Count.ToString() + ")";
                            }

                            if (printerDevice.PaperSize == PaperSize.Normal)
                            {
                                this.PrinterService.PrintText(printerDevice, name, currencyConverter.Convert(item.Sales, !onTextOnly, true), this.WideLength, true, 1, 1);
                            }
                            else
                            {
                                this.PrinterService.PrintText(printerDevice, name, currencyConverter.Convert(item.Sales, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                            }

                            this.PrinterService.PrintEnter(printerDevice);
                            if (item.Refund > 0)
                            {
                                if (printerDevice.PaperSize == PaperSize.Normal)
                                {
                                    this.PrinterService.PrintText(printerDevice, "  Refund", currencyConverter.Convert(item.Refund, !onTextOnly, true), this.WideLength, true, 1, 1);
                                }
                                else
                                {
                                    this.PrinterService.PrintText(printerDevice, "  Refund", currencyConverter.Convert(item.Refund, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                                }

                                this.PrinterService.PrintEnter(printerDevice);
                                if (printerDevice.PaperSize == PaperSize.Normal)
                                {
                                    this.PrinterService.PrintText(printerDevice, "  Net", currencyConverter.Convert(item.Net, !onTextOnly, true), this.WideLength, true, 1, 1);
                                }
                                else
                                {
                                    this.PrinterService.PrintText(printerDevice, "  Net", currencyConverter.Convert(item.Net, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                                }

                                this.PrinterService.PrintEnter(printerDevice);
                            }

                            if (item.Details != null && item.Details.Count > 0)
                            {
                                foreach (var p in item.Details)
                                {
                                    string let = "  " + p.Key;
                                    if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.PrintDetailInRegisterCloseShift && item.CountDetails != null && item.CountDetails.ContainsKey(p.Key))
                                    {
                                        let = let + '\u0020' + '(' + item.CountDetails[p.Key].ToString() + ')';
                                    }

                                    if (printerDevice.PaperSize == PaperSize.Normal)
                                    {
                                        this.PrinterService.PrintText(printerDevice, let, currencyConverter.Convert(p.Value, !onTextOnly, true), this.WideLength, true, 1, 1);
                                    }
                                    else
                                    {
                                        this.PrinterService.PrintText(printerDevice, let, currencyConverter.Convert(p.Value, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                                    }

                                    this.PrinterService.PrintEnter(printerDevice);
                                }
                            }
                        }

                        this.ExecutePrintDetailRegisterShift(printerDevice, registerShiftData, currencyConverter, onTextOnly, 1);
                    }

                    // The food delivery flag is checked on its own, so this section can print with
                    // or without ONLINE.
                    if (this.CommerceAppSettings.GeneralSettings.EnablePrintFoodDeliveryRegisterReport)
                    {
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintLine(printerDevice);
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintText(printerDevice, "FOOD DELIVERY", 1, 1);
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintLine(printerDevice);
                        this.PrinterService.PrintEnter(printerDevice);
                        // FOOD DELIVERY filters printData rather than printDataOnline, taking
                        // entries whose Channel is "food_delivery" and whose Sales are non-zero.
                        // TOTAL merged copies, so the values here are the unmerged originals.
                        foreach (var item in printData)
                        {
                            if (item.Sales == 0 || item.Channel != "food_delivery")
                            {
                                continue;
                            }

                            var name = item.ResolvedName;
                            if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.PrintDetailInRegisterCloseShift)
                            {
                                name = name + " (" + item.Count.ToString() + ")";
                            }

                            if (printerDevice.PaperSize == PaperSize.Normal)
                            {
                                this.PrinterService.PrintText(printerDevice, name, currencyConverter.Convert(item.Sales, !onTextOnly, true), this.WideLength, true, 1, 1);
                            }
                            else
                            {
                                this.PrinterService.PrintText(printerDevice, name, currencyConverter.Convert(item.Sales, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                            }

                            this.PrinterService.PrintEnter(printerDevice);
                            if (item.Refund > 0)
                            {
                                if (printerDevice.PaperSize == PaperSize.Normal)
                                {
                                    this.PrinterService.PrintText(printerDevice, "  Refund", currencyConverter.Convert(item.Refund, !onTextOnly, true), this.WideLength, true, 1, 1);
                                }
                                else
                                {
                                    this.PrinterService.PrintText(printerDevice, "  Refund", currencyConverter.Convert(item.Refund, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                                }

                                this.PrinterService.PrintEnter(printerDevice);
                                if (printerDevice.PaperSize == PaperSize.Normal)
                                {
                                    this.PrinterService.PrintText(printerDevice, "  Net", currencyConverter.Convert(item.Net, !onTextOnly, true), this.WideLength, true, 1, 1);
                                }
                                else
                                {
                                    this.PrinterService.PrintText(printerDevice, "  Net", currencyConverter.Convert(item.Net, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                                }

                                this.PrinterService.PrintEnter(printerDevice);
                            }

                            if (item.Details != null && item.Details.Count > 0)
                            {
                                foreach (var p in item.Details)
                                {
                                    string let = "  " + p.Key;
                                    if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.PrintDetailInRegisterCloseShift && item.CountDetails != null && item.CountDetails.ContainsKey(p.Key))
                                    {
                                        let = let + '\u0020' + '(' + item.CountDetails[p.Key].ToString() + ')';
                                    }

                                    if (printerDevice.PaperSize == PaperSize.Normal)
                                    {
                                        this.PrinterService.PrintText(printerDevice, let, currencyConverter.Convert(p.Value, !onTextOnly, true), this.WideLength, true, 1, 1);
                                    }
                                    else
                                    {
                                        this.PrinterService.PrintText(printerDevice, let, currencyConverter.Convert(p.Value, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                                    }

                                    this.PrinterService.PrintEnter(printerDevice);
                                }
                            }
                        }

                        this.ExecutePrintDetailRegisterShift(printerDevice, registerShiftData, currencyConverter, onTextOnly, 3);
                    }
                }
                else
                {
                    // Without channel reports, every printData entry prints in input order with no
                    // merging and no zero-sales filter, so repeated names appear as separate line
                    // sets.
                    foreach (var item in printData)
                    {
                        var name = item.ResolvedName;
                        if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.PrintDetailInRegisterCloseShift)
                        {
                            name = name + " (" + item.Count.ToString() + ")";
                        }

                        if (printerDevice.PaperSize == PaperSize.Normal)
                        {
                            this.PrinterService.PrintText(printerDevice, name, currencyConverter.Convert(item.Sales, !onTextOnly, true), this.WideLength, true, 1, 1);
                        }
                        else
                        {
                            this.PrinterService.PrintText(printerDevice, name, currencyConverter.Convert(item.Sales, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                        }

                        this.PrinterService.PrintEnter(printerDevice);
                        if (item.Refund > 0)
                        {
                            if (printerDevice.PaperSize == PaperSize.Normal)
                            {
                                this.PrinterService.PrintText(printerDevice, "  Refund", currencyConverter.Convert(item.Refund, !onTextOnly, true), this.WideLength, true, 1, 1);
                            }
                            else
                            {
                                this.PrinterService.PrintText(printerDevice, "  Refund", currencyConverter.Convert(item.Refund, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                            }

                            this.PrinterService.PrintEnter(printerDevice);
                            if (printerDevice.PaperSize == PaperSize.Normal)
                            {
                                this.PrinterService.PrintText(printerDevice, "  Net", currencyConverter.Convert(item.Net, !onTextOnly, true), this.WideLength, true, 1, 1);
                            }
                            else
                            {
                                this.PrinterService.PrintText(printerDevice, "  Net", currencyConverter.Convert(item.Net, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                            }

                            this.PrinterService.PrintEnter(printerDevice);
                        }

                        if (item.Details != null && item.Details.Count > 0)
                        {
                            foreach (var p in item.Details)
                            {
                                string let = "  " + p.Key;
                                if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.PrintDetailInRegisterCloseShift && item.CountDetails != null && item.CountDetails.ContainsKey(p.Key))
                                {
                                    let = let + '\u0020' + '(' + item.CountDetails[p.Key].ToString() + ')';
                                }

                                if (printerDevice.PaperSize == PaperSize.Normal)
                                {
                                    this.PrinterService.PrintText(printerDevice, let, currencyConverter.Convert(p.Value, !onTextOnly, true), this.WideLength, true, 1, 1);
                                }
                                else
                                {
                                    this.PrinterService.PrintText(printerDevice, let, currencyConverter.Convert(p.Value, !onTextOnly, true), this.NarrowLength, true, 1, 1);
                                }

                                this.PrinterService.PrintEnter(printerDevice);
                            }
                        }
                    }

                    this.PrinterService.PrintLine(printerDevice);
                    this.PrinterService.PrintEnter(printerDevice);
                    // With GeneralSettings present and PrintDetailInRegisterCloseShift off, four
                    // summary lines print from registerShiftData and the totals computed above.
                    // Otherwise, including when GeneralSettings is null,
                    // ExecutePrintDetailRegisterShift prints with argument 0 instead.
                    if (this.CommerceAppSettings.GeneralSettings != null && !this.CommerceAppSettings.GeneralSettings.PrintDetailInRegisterCloseShift)
                    {
                        if (printerDevice.PaperSize == PaperSize.Normal)
                        {
                            // TotalOrder is printed with plain ToString, not through the currency
                            // converter.
                            this.PrinterService.PrintText(printerDevice, "Total Order", registerShiftData.TotalOrder.ToString(), this.WideLength, false, 1, 1);
                        }
                        else
                        {
                            this.PrinterService.PrintText(printerDevice, "Total Order", registerShiftData.TotalOrder.ToString(), this.NarrowLength, false, 1, 1);
                        }

                        this.PrinterService.PrintEnter(printerDevice);
                        if (printerDevice.PaperSize == PaperSize.Normal)
                        {
                            this.PrinterService.PrintText(printerDevice, "Gross Sales", currencyConverter.Convert(grossSale, !onTextOnly, true), this.WideLength, false, 1, 1);
                        }
                        else
                        {
                            this.PrinterService.PrintText(printerDevice, "Gross Sales", currencyConverter.Convert(grossSale, !onTextOnly, true), this.NarrowLength, false, 1, 1);
                        }

                        this.PrinterService.PrintEnter(printerDevice);
                        if (printerDevice.PaperSize == PaperSize.Normal)
                        {
                            this.PrinterService.PrintText(printerDevice, "Total Refund", currencyConverter.Convert(refund, !onTextOnly, true), this.WideLength, false, 1, 1);
                        }
                        else
                        {
                            this.PrinterService.PrintText(printerDevice, "Total Refund", currencyConverter.Convert(refund, !onTextOnly, true), this.NarrowLength, false, 1, 1);
                        }

                        this.PrinterService.PrintEnter(printerDevice);
                        if (printerDevice.PaperSize == PaperSize.Normal)
                        {
                            this.PrinterService.PrintText(printerDevice, "Total Sales", currencyConverter.Convert(grandTotal, !onTextOnly, true), this.WideLength, false, 1, 1);
                        }
                        else
                        {
                            this.PrinterService.PrintText(printerDevice, "Total Sales", currencyConverter.Convert(grandTotal, !onTextOnly, true), this.NarrowLength, false, 1, 1);
                        }
                    }
                    else
                    {
                        this.ExecutePrintDetailRegisterShift(printerDevice, registerShiftData, currencyConverter, onTextOnly, 0);
                    }
                }

                this.PrinterService.PrintEnter(printerDevice);
                this.PrinterService.PrintLine(printerDevice);
                this.PrinterService.PrintEnter(printerDevice);
                // A null transactions list skips the Open, Adjustment, Final Adjustment and
                // Counted lines, but Expected is still printed.
                if (transactions != null)
                {
                    // Only the first transaction of type "open" is used, and type strings are
                    // matched exactly.
                    var open = transactions.Where(o => o.Type == "open").FirstOrDefault();
                    if (open != null)
                    {
                        if (printerDevice.PaperSize == PaperSize.Normal)
                        {
                            this.PrinterService.PrintText(printerDevice, "Open", currencyConverter.Convert(open.Amount, !onTextOnly, true), this.WideLength, false, 1, 1);
                        }
                        else
                        {
                            this.PrinterService.PrintText(printerDevice, "Open", currencyConverter.Convert(open.Amount, !onTextOnly, true), this.NarrowLength, false, 1, 1);
                        }

                        this.PrinterService.PrintEnter(printerDevice);
                    }

                    var adjustments = transactions.Where(o => o.Type == "adjustment").ToList();
                    decimal adjust = default(decimal);
                    decimal finalAdjust = default(decimal);
                    if (adjustments.Any())
                    {
                        foreach (var adjustment in adjustments)
                        {
                            // Adjustments are split by the shift's ClosedDate. While the shift is
                            // open, every adjustment counts toward adjust. Once it is closed,
                            // those created before ClosedDate go to adjust and those at or after
                            // it go to finalAdjust. Example: a closed shift with +50 and -20
                            // before closing and +30 after gives Adjustment 30 and Final
                            // Adjustment 30.
                            if ((registerShift.ClosedDate != null && adjustment.CreatedDate < registerShift.ClosedDate) || registerShift.ClosedDate == null)
                            {
                                adjust = adjust + adjustment.Amount;
                            }
                            else if (registerShift.ClosedDate != null && adjustment.CreatedDate >= registerShift.ClosedDate)
                            {
                                finalAdjust = finalAdjust + adjustment.Amount;
                            }
                        }
                    }

                    // The Adjustment total prints even when there are no adjustments, showing a
                    // converted zero.
                    if (printerDevice.PaperSize == PaperSize.Normal)
                    {
                        this.PrinterService.PrintText(printerDevice, "Adjustment", currencyConverter.Convert(adjust, !onTextOnly, true), this.WideLength, false, 1, 1);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, "Adjustment", currencyConverter.Convert(adjust, !onTextOnly, true), this.NarrowLength, false, 1, 1);
                    }

                    this.PrinterService.PrintEnter(printerDevice);
                    if (adjustments.Any())
                    {
                        foreach (var adjustment in adjustments)
                        {
                            // Every adjustment is itemised, including those summed into
                            // finalAdjust. The label is its Notes when present, else "Add" for a
                            // positive amount and "Remove" for zero or negative.
                            var subType = adjustment.Amount > 0 ? "Add" : "Remove";
                            if (!string.IsNullOrEmpty(adjustment.Notes))
                            {
                                subType = adjustment.Notes;
                            }

                            if (printerDevice.PaperSize == PaperSize.Normal)
                            {
                                this.PrinterService.PrintText(printerDevice, "  " + subType, currencyConverter.Convert(adjustment.Amount, !onTextOnly, true), this.WideLength, false, 1, 1);
                            }
                            else
                            {
                                this.PrinterService.PrintText(printerDevice, "  " + subType, currencyConverter.Convert(adjustment.Amount, !onTextOnly, true), this.NarrowLength, false, 1, 1);
                            }

                            this.PrinterService.PrintEnter(printerDevice);
                        }
                    }

                    // Final Adjustment prints only when the post-close sum is positive. A zero or
                    // negative sum prints no line, though its entries still appear in the itemised
                    // list above.
                    if (finalAdjust > 0)
                    {
                        if (printerDevice.PaperSize == PaperSize.Normal)
                        {
                            this.PrinterService.PrintText(printerDevice, "Final Adjustment", currencyConverter.Convert(finalAdjust, !onTextOnly, true), this.WideLength, false, 1, 1);
                        }
                        else
                        {
                            this.PrinterService.PrintText(printerDevice, "Final Adjustment", currencyConverter.Convert(finalAdjust, !onTextOnly, true), this.NarrowLength, false, 1, 1);
                        }

                        this.PrinterService.PrintEnter(printerDevice);
                    }
                }

                // Expected starts as the shift's FloatAmount and is replaced by
                // RegisterClosedHistory.Expected when that history exists.
                // RegisterShiftPropertiesModel and its RegisterShiftData are dereferenced
                // directly, so a null there raises an exception that goes to OnPrinterPrintFailed.
                var expected = registerShift.RegisterShiftPropertiesModel.RegisterShiftData.FloatAmount;
                if (registerShift.RegisterClosedHistory != null)
                {
                    expected = registerShift.RegisterClosedHistory.Expected;
                }

                if (printerDevice.PaperSize == PaperSize.Normal)
                {
                    this.PrinterService.PrintText(printerDevice, "Expected", currencyConverter.Convert(expected, !onTextOnly, true), this.WideLength, false, 1, 1);
                }
                else
                {
                    this.PrinterService.PrintText(printerDevice, "Expected", currencyConverter.Convert(expected, !onTextOnly, true), this.NarrowLength, false, 1, 1);
                }

                this.PrinterService.PrintEnter(printerDevice);
                if (transactions != null)
                {
                    // Counted uses the first "close" transaction. Its Notes, if any, follow after
                    // a paper feed, and the line break comes after the notes. With no close
                    // transaction neither is printed.
                    var close = transactions.Where(o => o.Type == "close").FirstOrDefault();
                    if (close != null)
                    {
                        if (printerDevice.PaperSize == PaperSize.Normal)
                        {
                            this.PrinterService.PrintText(printerDevice, "Counted", currencyConverter.Convert(close.Amount, !onTextOnly, true), this.WideLength, false, 1, 1);
                        }
                        else
                        {
                            this.PrinterService.PrintText(printerDevice, "Counted", currencyConverter.Convert(close.Amount, !onTextOnly, true), this.NarrowLength, false, 1, 1);
                        }

                        if (!string.IsNullOrEmpty(close.Notes))
                        {
                            this.PrinterService.FeedPaper(printerDevice);
                            this.PrinterService.PrintText(printerDevice, close.Notes, 1, 1);
                        }

                        this.PrinterService.PrintEnter(printerDevice);
                    }
                }

                // The order detail and inventory part is optional. Its "POS" heading is added only
                // when a channel report is on, so flat-list reports print the argument-0 part
                // without a heading. ONLINE passes 1 and FOOD DELIVERY passes 2 here, a different
                // numbering from the ExecutePrintDetailRegisterShift calls above.
                if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.PrintOrderDetailAndInventoryUsedInRegisterCloseShift)
                {
                    if (this.CommerceAppSettings.GeneralSettings.EnablePrintOnlineOrderingRegisterReport || this.CommerceAppSettings.GeneralSettings.EnablePrintFoodDeliveryRegisterReport)
                    {
                        this.PrinterService.PrintLine(printerDevice);
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintText(printerDevice, "POS", 1, 1);
                    }

                    this.ExecutePrintOrderDetailAndInventoryUsedRegisterShift(printerDevice, registerShiftData, currencyConverter, onTextOnly, 0);
                    if (this.CommerceAppSettings.GeneralSettings.EnablePrintOnlineOrderingRegisterReport)
                    {
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintLine(printerDevice);
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintText(printerDevice, "ONLINE", 1, 1);
                        this.ExecutePrintOrderDetailAndInventoryUsedRegisterShift(printerDevice, registerShiftData, currencyConverter, onTextOnly, 1);
                    }

                    if (this.CommerceAppSettings.GeneralSettings.EnablePrintFoodDeliveryRegisterReport)
                    {
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintLine(printerDevice);
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintText(printerDevice, "FOOD DELIVERY", 1, 1);
                        this.ExecutePrintOrderDetailAndInventoryUsedRegisterShift(printerDevice, registerShiftData, currencyConverter, onTextOnly, 2);
                    }
                }

                // Feed and partial cut the paper
                this.PrinterService.PrintEnter(printerDevice);
                // The feed and cut come after the last printed line and before PrintBatchData, so
                // the cut falls inside the batch span begun at StartPrintBatch.
                this.FeedAndPartialCutPaper(printerDevice);
                this.PrintBatchData(printerDevice);
                // IsPrinting is cleared before the disconnect. The disconnect mirrors the connect
                // at the top: only auto-disconnect printers are released after printing.
                this.IsPrinting = false;
                if (this.IsAutoDisconnect(printerDevice))
                {
                    await this.DisconnectPrinterAsync(printerDevice, true, false);
                }
            }
            catch (Exception exc)
            {
                // A failure in connecting, in the user lookup or in any print call ends the report
                // at that point. The failure goes to OnPrinterPrintFailed with an empty callback
                // and a null last argument. The exception is not rethrown, so the returned task
                // completes normally.
                this.OnPrinterPrintFailed(printerDevice, exc, (v) => { }, null);
            }
        }

        #endregion
    }
}
