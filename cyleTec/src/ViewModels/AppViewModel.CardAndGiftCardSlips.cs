/*
 * Prints two kinds of receipt slip, a card payment slip and a gift card transaction slip, and
 * hands fulfillment printing to a background thread. Both slip methods follow the same path: find
 * the receipt printer, connect it if needed, open a print batch, send header and body lines, then
 * cut and submit the batch. Auto-disconnect devices are disconnected again at the end. Any failure
 * goes to OnPrinterPrintFailed, and a callback result of 0 reruns the same method with retry set.
 * The IsPrinting flag is shared state: each slip sets it while it runs and clears it on success or
 * when the user gives up. On every body line, PaperSize picks the line length, WideLength or
 * NarrowLength.
 */
namespace cyleTec.ViewModels
{
    using System;

    using Converters;
    using Core;
    using DomainModels.Commerce;
    using Drivers.PrinterDrivers.Bixolon;
    using Intersoft.AppFramework;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Collections.ObjectModel;
    using Intersoft.Fensalix.Containers;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Services.Barcode;
    using Intersoft.Fensalix.Services.Connectivity;
    using PaperSize = Intersoft.Fensalix.Services.Connectivity.PaperSize;
    using Intersoft.Fensalix.Services.Connectivity.Peripheral;
    using Intersoft.Fensalix.Services.ImageLoader;
    using Intersoft.Fensalix.ViewModels;

    using ReceiptTemplate = DomainModels.Commerce.ReceiptTemplate;
    using Utilities;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Represents a view model for the App.
    /// </summary>
    public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener
    {
        /// <summary>
        /// Prints the card payment receipt
        /// </summary>
        /// 
        /// <param name="paymentMethod">the payment method to print</param>
        /// <param name="retry">whether the printer should be reconnected first</param>
        public async void PrintcyleTecPay2(cyleTec.Core.PaymentMethod paymentMethod, bool retry = false)
        {
            // With no receipt printer configured, the method returns at once. It prints nothing,
            // throws nothing and leaves IsPrinting untouched, so the caller gets no sign that
            // nothing printed.
            var receiptPrinterPeripheral = GetReceiptPrinter();
            if (receiptPrinterPeripheral == null)
                return;

            // A peripheral with no device returns in the same silent way, before IsPrinting is
            // set.
            var printerDevice = receiptPrinterPeripheral.GetDevice();
            if (printerDevice == null)
                return;

            // The method is async void, so callers cannot await it or observe its exceptions. From
            // here on, every failure, including a failed connect, ends in the catch block and the
            // OnPrinterPrintFailed prompt.
            try
            {
                // Set before connecting, so the flag also covers the connect wait. It is cleared
                // after PrintBatchData on success, or in the failure callback's give-up branch.
                IsPrinting = true;
                //If device was auto-dc
                if (IsAutoDisconnect(printerDevice))
                {
                    // An auto-disconnect device is connected on every print, whatever IsConnected
                    // says. It is disconnected again after the batch is submitted.
                    await this.ConnectPrinterAsync(printerDevice, false);
                }
                else if (!printerDevice.IsConnected && retry)
                {
                    // Any other device is reconnected only on a retry. A first attempt on a
                    // disconnected printer falls through to the check below and fails, so the user
                    // is prompted before any reconnect is tried.
                    await this.ConnectPrinterAsync(printerDevice, true);
                }

                // Throwing here instead of returning sends the not-connected case through the same
                // catch and retry prompt as a print error.
                if (!printerDevice.IsConnected)
                    throw new Exception("Printer is not connected");

                // The batch is opened only after the connection is confirmed and before the first
                // PrinterService call. PrintBatchData near the end closes the sequence after the
                // cut, so new slip lines belong between the two.
                StartPrintBatch(printerDevice);

                // Settings are resolved from the app container on each print, so the template in
                // use is whichever one is current when the slip prints.
                var settings = ((IDependencyResolver)Intersoft.AppFramework.Container.Current).Resolve<CommerceAppSettings>();
                var receiptTemplate = settings.ReceiptTemplate;
                // No later call in this method changes the alignment, so every line that follows
                // is sent under this centre setting.
                PrinterService.SetAlignment(printerDevice, Intersoft.Fensalix.Services.Connectivity.HorizontalAlignment.Center);

                // A null template skips the logo and header text entirely; the card details below
                // still print.
                if (receiptTemplate != null)
                {

                    // The logo is read first and loaded only when missing. After
                    // LoadcyleTecPayLogo it is read again; if it is still null, the image is
                    // skipped and the header still prints.
                    var logo = GetCyleTecPayLogo();
                    if (logo == null)
                    {
                        LoadcyleTecPayLogo();
                        logo = GetCyleTecPayLogo();
                    }

                    // The image size arguments are 128 by 64, the same ones the signature image
                    // uses below.
                    if (logo != null)
                        PrinterService.PrintImage(printerDevice, logo, 128, 64);

                    PrinterService.PrintEnter(printerDevice);
                    PrinterService.PrintText(printerDevice, receiptTemplate.HeaderText, 1, 1);
                    PrinterService.FeedPaper(printerDevice);
                }

                // paymentMethod and its CyleTecPayInfo must not be null. A null here throws into
                // the catch, and a retry passes the same paymentMethod and meets the same null.
                string TID = "TID# " +paymentMethod.CyleTecPayInfo.Tid;
                // Every field is read before the first card line is sent. A missing CyleTecPayInfo
                // therefore fails after the logo and header have been sent but before any card
                // line.
                string MID = "MID# " + paymentMethod.CyleTecPayInfo.PgMid;
                string CardType = "CARD TYPE " + paymentMethod.CyleTecPayInfo.CardType;
                string CardName = paymentMethod.CyleTecPayInfo.CreditCardName;
                // Time and Amount come from ToString with no format argument, unlike the gift card
                // slip, whose amounts go through CurrencyFormatConverter.
                string Time = paymentMethod.CyleTecPayInfo.TransactionTime.ToString();
                string Amount = paymentMethod.CyleTecPayInfo.Amount.ToString();
                string AID = paymentMethod.CyleTecPayInfo.AID;
                string AppLabel = paymentMethod.CyleTecPayInfo.ApplicationLabel;
                string TC = paymentMethod.CyleTecPayInfo.Tc;
                byte[] sign = paymentMethod.CyleTecPayInfo.Signature;
                string TransNo = "Trans No " + paymentMethod.CyleTecPayInfo.TransactionNum;
                string AuthCode = "Auth Code " + paymentMethod.CyleTecPayInfo.AuthCode;

                // Every field below uses this pattern: one PrintText call whose length argument
                // PaperSize chooses. Here the whole text is passed as the first column and an
                // empty string as the second, so a new field needs both branches copied.
                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, TID, "", WideLength, true, 1, 1);
                else
                     PrinterService.PrintText(printerDevice, TID, "", NarrowLength, true, 1, 1);

                // Each field is followed by its own PrintEnter; this pairing of field and
                // PrintEnter is kept throughout both slips.
                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, MID, "", WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, MID, "", NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, CardType, "", WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, CardType, "", NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, CardName, "", WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, CardName, "", NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, Time, "", WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, Time, "", NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                // Display Transaction Number
                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, TransNo, "", WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, TransNo, "", NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                // Display Auth Code
                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, AuthCode, "", WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, AuthCode, "", NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                // From TOTAL onward, the first column carries a fixed label and the second carries
                // the value, unlike the prefixed strings printed above.
                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "TOTAL", Amount, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "TOTAL", Amount, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "AID", AID, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "AID", AID, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "APP", AppLabel, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "APP", AppLabel, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "TC", TC, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "TC", TC, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);
                // This feed separates the transaction lines from the signature area and
                // confirmation text.
                PrinterService.FeedPaper(printerDevice);

                //bitmap format
                if (sign != null)
                {
                    // This branch runs only when Signature is non-null; an empty array still
                    // enters it. The signature line below is drawn only together with the image.
                    PrinterService.PrintImage(printerDevice, sign, 128, 64);
                    // The underscore line is longer for wide paper to match its greater line
                    // length.
                    if (printerDevice.PaperSize == PaperSize.Wide)
                        PrinterService.PrintText(printerDevice, "Sign X_________________________________________", "", WideLength, true, 1, 1);
                    else
                        PrinterService.PrintText(printerDevice, "Sign X_________________________ ", "", NarrowLength, true, 1, 1);
                    PrinterService.PrintEnter(printerDevice);
                }

                // The confirmation uses the short PrintText overload with no line length, so its
                // wrapping is left to PrinterService.
                string confirmation = "I CONFIRM I HAVE INCURRED THE CHARGES HEREIN AND WILL OBSERVE MY AGREEMENT WITH THE CARD ISSUER I ACKNOWLEDGE SATISFACTORY RECEIPT OF RELATIVE GOOD SERVICE NO REFUND";
                PrinterService.PrintText(printerDevice, confirmation, 1, 1);
                PrinterService.FeedPaper(printerDevice);
                // The customer copy label is printed between the confirmation text and the second
                // group of fields, which follow it.
                PrinterService.PrintText(printerDevice, "CUSTOMER COPY", 1, 1);
                PrinterService.FeedPaper(printerDevice);

                // Parse cyleTecPay Data

                string CreditCardNumber = paymentMethod.CyleTecPayInfo.CreditCardNumber;
                // The second group is read only after the first part of the slip has been sent. A
                // null field here fails after the customer copy label is already in the batch.
                string CurrencyCode = paymentMethod.CyleTecPayInfo.CurrencyCode;
                string OrderInfo = paymentMethod.CyleTecPayInfo.OrderInfo;
                string Pii = paymentMethod.CyleTecPayInfo.Pii;
                string QueryTransactionRef = paymentMethod.CyleTecPayInfo.QueryTransactionRef;
                string TSI = paymentMethod.CyleTecPayInfo.Tsi;
                string mode = paymentMethod.CyleTecPayInfo.Mode;
                string IAD = paymentMethod.CyleTecPayInfo.IAD;
                string ARC = paymentMethod.CyleTecPayInfo.ARC;
                string UsePin = paymentMethod.CyleTecPayInfo.UsePin.ToString();
                string MerchantName = paymentMethod.CyleTecPayInfo.MerchantName;

                // OrderInfo and Pii print as whole text with an empty second column, like TID
                // above. The fields after them use label and value pairs.
                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, OrderInfo, "", WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, OrderInfo, "", NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, Pii, "", WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, Pii, "", NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "Ref", QueryTransactionRef, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "Ref", QueryTransactionRef, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "CC Num", CreditCardNumber, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "CC Num", CreditCardNumber, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "Curr Code", CurrencyCode, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "Curr Code", CurrencyCode, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "TSI", TSI, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "TSI", TSI, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "Mode", mode, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "Mode", mode, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "IAD", IAD, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "IAD", IAD, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "ARC", ARC, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "ARC", ARC, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "Use Pin", UsePin, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "Use Pin", UsePin, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "Merchant Name", MerchantName, WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "Merchant Name", MerchantName, NarrowLength, true, 1, 1);

                PrinterService.PrintEnter(printerDevice);


                // The steps run in this order: cut, submit the batch, clear IsPrinting, then
                // disconnect. The disconnect comes last so the device stays connected while the
                // batch is sent.
                FeedAndPartialCutPaper(printerDevice);
                PrintBatchData(printerDevice);
                IsPrinting = false;

                //If device was auto-dc
                if (IsAutoDisconnect(printerDevice))
                {
                    // This disconnect is inside the try. An exception from it also reaches the
                    // catch, and a retry from the prompt then prints the whole slip again.
                    await this.DisconnectPrinterAsync(printerDevice);
                }
            }
            catch (Exception ex)
            {
                // OnPrinterPrintFailed receives the device, the exception and a callback. A result
                // of 0 starts a fresh call with retry set to true; any other result ends printing.
                // Nothing here counts attempts, so retries go on as long as the callback reports
                // 0.
                OnPrinterPrintFailed(printerDevice, ex, async (result) =>
                {
                    if (result == 0)
                    {
                        // The retry is an async void call and is not awaited, so the callback
                        // returns at once. The new call sets IsPrinting itself.
                        PrintcyleTecPay2(paymentMethod, true);
                    }
                    else
                    {
                        // IsPrinting is cleared only in this give-up branch. On the retry branch
                        // it stays true until the new call finishes or gives up.
                        IsPrinting = false;
                        //Disconnect in case it's alive
                        if (IsAutoDisconnect(printerDevice))
                        {
                            // Errors from this disconnect are swallowed: the print has already
                            // failed and the user has chosen not to retry, so there is nothing
                            // further to report.
                            try
                            {
                                await this.DisconnectPrinterAsync(printerDevice);
                            }
                            catch
                            {
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Prints one gift card slip. The slip holds a header, the print time, the cashier, one
        /// block per transaction and a closing amount line. A null transactions list still prints
        /// the header and the amount line. fromRefund changes only the closing label, copy above 1
        /// adds a copy marker, and retry reconnects a plain device, as on the card slip.
        /// </summary>
        public async void PrintGiftCardTransaction(List<GiftCardTransaction> transactions, decimal currentAmount, bool retry = false, bool fromRefund = false, int copy = 1)
        {
            var printCurrencySymbol = CommerceAppSettings.GeneralSettings?.PrintCurrencySymbolInAmount;
            // A missing printer or device returns silently, as on the card slip, before IsPrinting
            // is set.
            var receiptPrinterPeripheral = GetReceiptPrinter();
            if (receiptPrinterPeripheral == null)
                return;

            var printerDevice = receiptPrinterPeripheral.GetDevice();
            if (printerDevice == null)
                return;

            try
            {
                // The connect and retry rules here match the card slip: an auto-disconnect device
                // always connects, and any other device reconnects only on a retry.
                IsPrinting = true;
                //If device was auto-dc
                if (IsAutoDisconnect(printerDevice))
                {
                    await this.ConnectPrinterAsync(printerDevice, false);
                }
                else if (!printerDevice.IsConnected && retry)
                {
                    await this.ConnectPrinterAsync(printerDevice, true);
                }

                if (!printerDevice.IsConnected)
                    throw new Exception("Printer is not connected");

                StartPrintBatch(printerDevice);

                // One converter formats every amount on this slip, always called with the same two
                // false arguments.
                var converter = new CurrencyFormatConverter();
                PrinterService.SetAlignment(printerDevice, Intersoft.Fensalix.Services.Connectivity.HorizontalAlignment.Center);

                var commSetting = ((IDependencyResolver)Intersoft.AppFramework.Container.Current).Resolve<CommerceAppSettings>();
                var receiptTemplate = commSetting.ReceiptTemplate;
                PrinterService.SetAlignment(printerDevice, Intersoft.Fensalix.Services.Connectivity.HorizontalAlignment.Center);

                if (receiptTemplate != null)
                {
                    // A logo is printed only when the template names one. LogoImage is loaded once
                    // and kept on the template, so later slips skip the await. This logo prints at
                    // 64 by 64.
                    if (!string.IsNullOrEmpty(receiptTemplate.Logo))
                    {
                        if (receiptTemplate.LogoImage == null)
                            await LoadReceiptLogo(receiptTemplate);

                        if (receiptTemplate.LogoImage != null)
                            PrinterService.PrintImage(printerDevice, receiptTemplate.LogoImage, 64, 64);
                    }
                    // The blank line sits inside the template block, so a slip without a template
                    // starts directly with the separator line.
                    PrinterService.PrintEnter(printerDevice);

                    PrinterService.PrintText(printerDevice, receiptTemplate.HeaderText, 1, 1);
                    PrinterService.FeedPaper(printerDevice);
                }

                PrinterService.PrintLine(printerDevice);
                PrinterService.PrintEnter(printerDevice);
                var activeUser = ActiveUser;
                
                // Time is DateTime.Now at print time, not a transaction time, so a retried slip
                // shows a later time than the first attempt.
                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "Time", DateTime.Now.ToString(), WideLength, true, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "Time", DateTime.Now.ToString(), NarrowLength, true, 1, 1);
                PrinterService.PrintEnter(printerDevice);
                // The cashier name defaults to an empty string when there is no active user, so
                // the Cashier label still prints with a blank value.
                string cashierName = "";
                if (activeUser != null)
                {
                    cashierName = activeUser.FullName;
                }

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, "Cashier", cashierName, WideLength, false, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, "Cashier", cashierName, NarrowLength, false, 1, 1);
                PrinterService.PrintEnter(printerDevice);
                PrinterService.PrintLine(printerDevice);
                PrinterService.PrintEnter(printerDevice);

                // A null list skips every transaction block. The closing amount line and the copy
                // marker still print.
                if (transactions != null)
                {
                    foreach (var transaction in transactions)
                    {
                        string receiptHeader = "";
                        // A transaction without an Order prints nothing at all, not even its type,
                        // because every output for it is inside the order check.
                        Order order = transaction.Order;
                        if (order != null)
                        {
                            if (order.Outlet != null)
                            {
                                receiptHeader = order.Outlet.Name;
                            }
                            // These are exact, case-sensitive comparisons. For a topup, the amount
                            // added is printed; for example, start 10 and end 35 print TOPUP with
                            // 25. A null Type fails both tests, reaches ToUpperInvariant in the
                            // middle branch and throws into the catch.
                            if (transaction.Type == "topup")
                            {
                                if (printerDevice.PaperSize == PaperSize.Wide)
                                    PrinterService.PrintText(printerDevice, transaction.Type.ToUpperInvariant(), converter.Convert(transaction.EndBalance - transaction.StartBalance, false, false), WideLength, false, 1, 1);
                                else
                                    PrinterService.PrintText(printerDevice, transaction.Type.ToUpperInvariant(), converter.Convert(transaction.EndBalance - transaction.StartBalance, false, false), NarrowLength, false, 1, 1);
                                PrinterService.PrintEnter(printerDevice);
                            }
                            else if (transaction.Type != "payment")
                            {
                                // Any type other than topup and payment prints its uppercased name
                                // and the balance range as start then end; for example, start 50
                                // and end 20 print both formatted amounts joined by " - ".
                                if (printerDevice.PaperSize == PaperSize.Wide)
                                    PrinterService.PrintText(printerDevice, transaction.Type.ToUpperInvariant(), converter.Convert(transaction.StartBalance, false, false) +" - "+ converter.Convert(transaction.EndBalance, false, false), WideLength, false, 1, 1);
                                else
                                    PrinterService.PrintText(printerDevice, transaction.Type.ToUpperInvariant(), converter.Convert(transaction.StartBalance, false, false) + " - " + converter.Convert(transaction.EndBalance, false, false), NarrowLength, false, 1, 1);
                                PrinterService.PrintEnter(printerDevice);
                            }
                            else
                            {
                                // A payment prints the outlet name, or an empty name when the
                                // order has no outlet, with the order total in brackets. The order
                                // reference, the line items and the order properties follow.
                                if (printerDevice.PaperSize == PaperSize.Wide)
                                    PrinterService.PrintText(printerDevice, receiptHeader + " (" + converter.Convert(order.TotalAmount, false, false) + ")", "", WideLength, false, 1, 1);
                                else
                                    PrinterService.PrintText(printerDevice, receiptHeader + " (" + converter.Convert(order.TotalAmount, false, false) + ")", "", NarrowLength, false, 1, 1);
                                PrinterService.PrintEnter(printerDevice);

                                if (printerDevice.PaperSize == PaperSize.Wide)
                                    PrinterService.PrintText(printerDevice, "Order No", order.OrderReference, WideLength, false, 1, 1);
                                else
                                    PrinterService.PrintText(printerDevice, "Order No", order.OrderReference, NarrowLength, false, 1, 1);
                                PrinterService.PrintEnter(printerDevice);

                                // Each line amount is BasePrice times Quantity, with Quantity cast
                                // to decimal; for example, 2.50 times 3 prints 7.50. The printed
                                // lines are not summed here, so they need not add up to the total
                                // shown above.
                                foreach (var orderItem in order.OrderDetails)
                                {
                                    if (printerDevice.PaperSize == PaperSize.Wide)
                                        PrinterService.PrintText(printerDevice, orderItem.ProductGenericName, converter.Convert(orderItem.BasePrice * (decimal)orderItem.Quantity, false, false), WideLength, false, 1, 1);
                                    else
                                        PrinterService.PrintText(printerDevice, orderItem.ProductGenericName, converter.Convert(orderItem.BasePrice * (decimal)orderItem.Quantity, false, false), NarrowLength, false, 1, 1);
                                    PrinterService.PrintEnter(printerDevice);
                                }

                                // Properties print with their own Amount as separate lines; this
                                // code adds them to nothing.
                                foreach (var orderProperty in order.OrderProperties)
                                {
                                    if (printerDevice.PaperSize == PaperSize.Wide)
                                        PrinterService.PrintText(printerDevice, orderProperty.Name, converter.Convert(orderProperty.Amount, false, false), WideLength, false, 1, 1);
                                    else
                                        PrinterService.PrintText(printerDevice, orderProperty.Name, converter.Convert(orderProperty.Amount, false, false), NarrowLength, false, 1, 1);
                                    PrinterService.PrintEnter(printerDevice);
                                }

                                // A payment block gets this extra blank line in addition to the
                                // one that ends every transaction with an order.
                                PrinterService.PrintEnter(printerDevice);
                            }

                            PrinterService.PrintEnter(printerDevice);
                        }
                    }


                }

                // Display "Payout Amount" instead of "Current Amount" when coming from a gift card refund
                var receiptText = "Current Amount : ";

                // fromRefund changes only the label; the same currentAmount prints either way.
                if (fromRefund)
                {
                    receiptText = "Payout Amount : ";
                }

                if (printerDevice.PaperSize == PaperSize.Wide)
                    PrinterService.PrintText(printerDevice, receiptText, converter.Convert(currentAmount, false, false), WideLength, false, 1, 1);
                else
                    PrinterService.PrintText(printerDevice, receiptText, converter.Convert(currentAmount, false, false), NarrowLength, false, 1, 1);

                PrinterService.PrintEnter(printerDevice);
                // A copy of 1 or less prints no marker; a copy of 2 prints "Copy : 2" between
                // blank lines. A retry passes the same copy number.
                if (copy > 1)
                {
                    PrinterService.PrintEnter(printerDevice);
                    PrinterService.PrintText(printerDevice, "Copy : "+ copy.ToString(), 1, 1);
                    PrinterService.PrintEnter(printerDevice);
                }

                PrinterService.PrintEnter(printerDevice);

                // The ending matches the card slip: cut, submit, clear IsPrinting, then disconnect
                // an auto-disconnect device.
                FeedAndPartialCutPaper(printerDevice);
                PrintBatchData(printerDevice);
                IsPrinting = false;

                //If device was auto-dc
                if (IsAutoDisconnect(printerDevice))
                {
                    await this.DisconnectPrinterAsync(printerDevice);
                }
            }
            catch (Exception ex)
            {
                // The retry passes every original argument, including fromRefund and copy, so the
                // reprinted slip carries the same label and copy marker.
                OnPrinterPrintFailed(printerDevice, ex, async (result) =>
                {
                    if (result == 0)
                    {
                        PrintGiftCardTransaction(transactions, currentAmount, true, fromRefund, copy);
                    }
                    else
                    {
                        // As on the card slip, IsPrinting is cleared only when the user gives up,
                        // and disconnect errors in this branch are swallowed.
                        IsPrinting = false;
                        //Disconnect in case it's alive
                        if (IsAutoDisconnect(printerDevice))
                        {
                            try
                            {
                                await this.DisconnectPrinterAsync(printerDevice);
                            }
                            catch
                            {
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Builds the print data, then prints the given items on a background thread. The method
        /// returns once the work is handed off, with no result or error reported back to the
        /// caller.
        /// </summary>
        public void PrintFulfillment(OrderViewModel orderViewModel, List<OrderDetail> itemsToFulfill)
        {
            // GeneratePrintData runs on the calling thread before the background hop, so the order
            // view model is read at call time.
            var printData = GeneratePrintData(orderViewModel);
            // Everything inside the lambda runs through IViewService on a background thread, off
            // the calling thread.
            this.GetService<IViewService>().RunOnBackgroundThread((() =>
            {
                var start = DateTime.Now;
                // A fresh id ties each start log entry to its end entry when several fulfillment
                // prints overlap.
                var id = Guid.NewGuid();
                // Logging is checked separately at start and end. A null GeneralSettings turns
                // logging off without throwing.
                if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                    LogCatService.Log("PrintFulfillment " + id.ToString());
                // The items list is passed through unchanged, and the third argument is always
                // false from this method.
                this.PrintFulfillmentCore(printData, itemsToFulfill, false);
                // Elapsed time is the wall-clock difference in seconds; for example, a print that
                // takes two and a half seconds logs 2.5 after the id.
                var end = DateTime.Now;
                if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                    LogCatService.Log("PrintFulfillment end " + id.ToString() + " takes " + (end - start).TotalSeconds.ToString() + " seconds");
            }));
        }

    }
}
