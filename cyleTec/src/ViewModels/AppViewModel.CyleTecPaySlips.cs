/*
 * Prints card payment slips on the configured receipt printer and forwards OVO refund requests to
 * the payment repository. PrintcyleTecPay chooses between two slip layouts, PrintJalrania and
 * PrintGoSwiff, depending on whether a Jalrania transaction result is present. Both layouts follow
 * the same sequence: resolve the printer, connect it, open a print batch, and write the logo,
 * merchant and store header. They then print the transaction fields, a signature or PIN notice,
 * the disclaimer and a customer-copy marker, cut the paper, send the batch and sometimes
 * disconnect. They share the IsPrinting and IsReceiptPrinting flags and the PrinterService. On
 * failure, OnPrinterPrintFailed is given a callback that re-enters PrintcyleTecPay with retry set.
 */
#region Using

using System;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.Services.Auth;
using Intersoft.Fensalix.Services.Connectivity;
using PaperSize = Intersoft.Fensalix.Services.Connectivity.PaperSize;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.ImageLoader;
using Intersoft.Fensalix.Services.PushNotification;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.DataServices;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.RestClient;
using cyleTec.DomainModels;
using cyleTec.ViewModels.Common;



#endregion

namespace cyleTec.ViewModels
{
public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener 
	{
        /// <summary>
        /// Passes the payment model unchanged to the refund call and returns its OVO response. It
        /// adds no validation or error handling of its own, so any exception from the repository
        /// reaches the awaiting caller through the returned Task.
        /// </summary>
        public async Task<DomainModels.Commerce.OvoResponseModel> RefundOvo(cyleTec.DomainModels.Models.PaymentDataModel model)
        {

            // The repository is resolved from the container on every call, so whatever
            // registration is current at call time is used.
            return await Container.Current.Resolve<cyleTec.DomainModels.IPaymentRestRepository>().RefundOvo(model);
        }



        /// <summary>
        /// Routes a card slip by which terminal produced it: a null JalraniaTransactionResult means
        /// the GoSwiff data fields are used, otherwise the Jalrania result is printed. Being async
        /// void, callers cannot await it or observe failures; errors surface only through
        /// OnPrinterPrintFailed inside each printer method.
        /// </summary>
        public async void PrintcyleTecPay(cyleTec.DomainModels.Commerce.CyleTecPayInfo cyleTecPayInfo, Boolean retry = false)
        {
            // The choice rests only on this one property, so cyleTecPayInfo itself must be
            // non-null before either layout runs. When both Jalrania and GoSwiff data are filled
            // in, the Jalrania layout wins.
            if (cyleTecPayInfo.JalraniaTransactionResult == null)
            {
                // Neither printer method is awaited here. Both are async void, so this call
                // returns once the first await inside them yields.
                PrintGoSwiff(cyleTecPayInfo, retry);
            }
            else
            {

                PrintJalrania(cyleTecPayInfo, retry);
            }
        }

        /// <summary>
        /// Picks the slip logo from the payment store's merchant settings. The result is null when
        /// PaymentStoreMerchantSettings is null, and it may also be null when the preloaded image
        /// is not available. Callers treat null as a cue to call LoadcyleTecPayLogo and ask once
        /// more.
        /// </summary>
        private byte[] GetCyleTecPayLogo()
        {

          // Stays null unless merchant settings exist, so a store without payment settings prints
          // no logo.
          byte[] data = null;

          if(PaymentStoreMerchantSettings != null)
          {
            // The as-cast yields null when PropertiesModel is some other type. That case and a
            // null TransactionUrl both fall through to the default logo below.
            DomainModels.Commerce.PosMerchantSettings posSetting = PaymentStoreMerchantSettings.PropertiesModel as DomainModels.Commerce.PosMerchantSettings;

            // A null TransactionUrl falls back to the default logo.
            if (posSetting != null && posSetting.TransactionUrl != null && posSetting.TransactionUrl.Contains("d-pay"))
              data = GetPreloadedImage("i_seller_pay_logo_indosat");
            else
              data = GetPreloadedImage("i_seller_pay_logo");

          }


          // No caching happens here; each call looks the image up again through GetPreloadedImage.
          return data;
        }


        /// <summary>
        /// Prints a customer slip from a Jalrania transaction result. Returns silently when no
        /// receipt printer or device is configured; any failure after that point is handed to
        /// OnPrinterPrintFailed with a retry callback.
        /// </summary>
        public async void PrintJalrania(cyleTec.DomainModels.Commerce.CyleTecPayInfo cyleTecPayInfo, Boolean retry = false)
        {
            // A missing printer or a device that cannot be resolved ends the method quietly. It
            // does not raise OnPrinterPrintFailed, because these checks sit outside the try block.
            DomainModels.Commerce.Peripheral printer = this.GetReceiptPrinter(false);

            if (printer == null)
                return;

            var printerDevice = printer.GetDevice();
            if (printerDevice == null)
                return;

            try
            {
                // The flag is cleared only on the success path further down, after the batch has
                // been sent.
                this.IsPrinting = true;

          

                // Printers that auto-disconnect are connected freshly on every print. Other
                // printers are reconnected only on a retry and only when they report being
                // disconnected. The single & evaluates both operands, which gives the same result
                // as && for two booleans here.
                if (IsAutoDisconnect(printerDevice))
                {

                  await this.ConnectPrinterAsync(printerDevice, false);

                }
                else if (!printerDevice.IsConnected & retry)
                {
                  // On a retry, the second argument passed is true rather than false. This is the
                  // only place where a retry changes how the connection is made.
                  await this.ConnectPrinterAsync(printerDevice, true);
                }


                // Throwing here sends the failure to the catch block at the end. From there the
                // user is offered the retry callback instead of the method printing into a dead
                // connection.
                if (!printerDevice.IsConnected)
                    throw new Exception("Printer is not connected");

      

                // StartPrintBatch here is paired with PrintBatchData near the end. Every
                // PrinterService call in between is issued after the batch has been opened.
                this.StartPrintBatch(printerDevice);


                // Settings are resolved from the container into a local variable. The store header
                // further down reads the Store through the CommerceAppSettings property instead.
                CommerceAppSettings commerceAppSettings = Container.Current.Resolve<CommerceAppSettings>();
                ReceiptTemplate receiptTemplate = commerceAppSettings.ReceiptTemplate;



                // Centres output for the image and other calls that do not pass their own
                // alignment. The text calls below also pass Center explicitly.
                this.PrinterService.SetAlignment(printerDevice, HorizontalAlignment.Center);




                // Without a receipt template, none of the slip is written and the batch opened
                // above is not sent. No exception is raised in that case, so OnPrinterPrintFailed
                // is not called either.
                if (receiptTemplate != null)
                {
                    JalraniaTransactionResultInfo jalraniaTransactionResult = cyleTecPayInfo.JalraniaTransactionResult;
                    // A null field turns into its label followed by nothing. For example, a null
                    // Mid prints as "MID: ", so the line still appears on the slip. Holder name
                    // and card number have no label, so a null there prints an empty line.
                    string dateStr = "DATE: " + (jalraniaTransactionResult.TransDate != null ? jalraniaTransactionResult.TransDate.ToString() : "");
                    string timeStr = "TIME: " + (jalraniaTransactionResult.TransTime != null ? jalraniaTransactionResult.TransTime.ToString() : "");
                    string holderName = jalraniaTransactionResult.CardHolderName != null ? jalraniaTransactionResult.CardHolderName : "";
                    string cardType = "CARD TYPE " + (jalraniaTransactionResult.CardType != null ? jalraniaTransactionResult.CardType : "");
                    string cardNo = jalraniaTransactionResult.CardNo != null ? jalraniaTransactionResult.CardNo : "";
                    string MID = "MID: " + (jalraniaTransactionResult.Mid != null ? jalraniaTransactionResult.Mid : "");
                    string TID = "TID: " + (jalraniaTransactionResult.Tid != null ? jalraniaTransactionResult.Tid : "");
                    string approval = "APPR : " + (jalraniaTransactionResult.ApprovalCode != null ? jalraniaTransactionResult.ApprovalCode : "");
                    string trace = "TRACE NUMBER: " + (jalraniaTransactionResult.TraceNo != null ? jalraniaTransactionResult.TraceNo : "");
                    string refNo = "REF NUMBER: " + (jalraniaTransactionResult.RefNo != null ? jalraniaTransactionResult.RefNo : "");
                    string batch = "BATCH: " + (jalraniaTransactionResult.BatchNo != null ? jalraniaTransactionResult.BatchNo : "");
                    string invoice = "INVOICE NO: " + (jalraniaTransactionResult.InvoiceNo != null ? jalraniaTransactionResult.InvoiceNo : "");
                    string applicationCryptogram = "TC: " + (jalraniaTransactionResult.ApplicationCryptogram != null ? jalraniaTransactionResult.ApplicationCryptogram : "");
                    // Amount is printed exactly as the Jalrania result supplies it, with no
                    // currency or number formatting added.
                    string amount = "TOTAL: " + (jalraniaTransactionResult.Amount != null ? jalraniaTransactionResult.Amount : "");
                    string currency = cyleTecPayInfo.CurrencyCode;
                    string merchantName = cyleTecPayInfo.MerchantName;


                    // A configured store's name takes the place of the merchant name carried in
                    // the payment info. For example, a store named "Main" prints "EDC Main"
                    // regardless of what cyleTecPayInfo.MerchantName holds.
                    if (commerceAppSettings.Store != null)
                    {
                        merchantName = commerceAppSettings.Store.Name;
                    }

                    // Makes one lookup, one load and one retry. If the logo is still null after
                    // LoadcyleTecPayLogo, the slip is printed without it rather than failing.
                    byte[] cyletecPaySource = GetCyleTecPayLogo();


                    if (cyletecPaySource == null)
                    {
                        LoadcyleTecPayLogo();
                        cyletecPaySource = GetCyleTecPayLogo();
                    }

                    if (cyletecPaySource != null)
                    {
                        this.PrinterService.PrintImage(printerDevice, cyletecPaySource, 128, 64);
                    }


                    this.PrinterService.PrintEnter(printerDevice);
                    this.PrinterService.PrintText(printerDevice, "EDC " + merchantName, HorizontalAlignment.Center, TextSize.Small);
                    this.PrinterService.PrintEnter(printerDevice);

                    // The header template text and the store address are printed only when a store
                    // is configured. The merchant line above is printed either way.
                    var store = this.CommerceAppSettings.Store;

                    if (store != null)
                    {
                        this.PrinterService.PrintText(printerDevice, receiptTemplate.HeaderText, HorizontalAlignment.Center, TextSize.Small);
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintText(printerDevice, store.Address, HorizontalAlignment.Center, TextSize.Small);
                        this.PrinterService.FeedPaper(printerDevice);
                    }

                    // Each field goes through the same pattern: Wide paper passes WideLength and
                    // every other paper size passes NarrowLength to the same PrintText overload,
                    // with an empty second text.
                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, TID, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, TID, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }


                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, MID, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, MID, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    // FeedPaper calls split the slip into blocks: terminal IDs; card type, number
                    // and holder; date through batch; then total and TC. Within a block, lines are
                    // separated with PrintEnter.
                    this.PrinterService.FeedPaper(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, cardType, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, cardType, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, cardNo, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, cardNo, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, holderName, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, holderName, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.FeedPaper(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, dateStr, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, dateStr, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, timeStr, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, timeStr, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, refNo, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, refNo, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, approval, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, approval, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, invoice, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, invoice, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, batch, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, batch, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }
                    this.PrinterService.FeedPaper(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, amount, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, amount, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);


                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, applicationCryptogram, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, applicationCryptogram, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.FeedPaper(printerDevice);

                    // A signature image selects the signed layout: the image, then a sign line
                    // sized to the paper. Without one, the slip states that no signature was
                    // required and that PIN verification succeeded.
                    if (cyleTecPayInfo.JalraniaTransactionResult != null && cyleTecPayInfo.JalraniaTransactionResult.Signature != null) {

                        this.PrinterService.PrintImage(printerDevice, cyleTecPayInfo.JalraniaTransactionResult.Signature, 128, 64);

                        if (printerDevice.PaperSize == PaperSize.Wide)
                        {
                            // The sign line on wide paper is longer than the narrow one so that it
                            // fills the wider row.
                            this.PrinterService.PrintText(printerDevice, "Sign X_________________________________________", "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                        }
                        else
                        {
                            this.PrinterService.PrintText(printerDevice, "Sign X_________________________ ", "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                        }

                        this.PrinterService.FeedPaper(printerDevice);

                    }
                    else
                    {

                        this.PrinterService.PrintText(printerDevice, "NO SIGNATURE REQUIRED", HorizontalAlignment.Center, TextSize.Small);
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintText(printerDevice, "*** PIN VERIFICATION SUCCESS ***", HorizontalAlignment.Center, TextSize.Small);

                        this.PrinterService.FeedPaper(printerDevice);

                    }

                    // The agreement text is split into fixed short lines, and the same line breaks
                    // are printed on every paper size.
                    string line1 = "I AGREE TO PAY THE TOTAL";
                    string line2 = "PAYMENT ABOVE AND I HAVE";
                    string line3 = "RECEIVED THE GOODS OR/AND";
                    string line4 = "SERVICES ACCORDINGLY";
                    

                    // The agreement text is framed by a line above and below, followed by the
                    // customer-copy marker.
                    this.PrinterService.PrintLine(printerDevice);
                    this.PrinterService.PrintEnter(printerDevice);

                    this.PrinterService.PrintText(printerDevice, line1, HorizontalAlignment.Center, TextSize.Small);
                    this.PrinterService.PrintEnter(printerDevice);
                    this.PrinterService.PrintText(printerDevice, line2, HorizontalAlignment.Center, TextSize.Small);
                    this.PrinterService.PrintEnter(printerDevice);
                    this.PrinterService.PrintText(printerDevice, line3, HorizontalAlignment.Center, TextSize.Small);
                    this.PrinterService.PrintEnter(printerDevice);
                    this.PrinterService.PrintText(printerDevice, line4, HorizontalAlignment.Center, TextSize.Small);
                    this.PrinterService.PrintEnter(printerDevice);

                    this.PrinterService.PrintLine(printerDevice);
                    this.PrinterService.FeedPaper(printerDevice);
                    this.PrinterService.PrintText(printerDevice, "CUSTOMER COPY", HorizontalAlignment.Center, TextSize.Small);

                    // Only a positive Copy adds a numbered copy line. For example, Copy = 2 prints
                    // "Copy : 2", while zero or a negative value prints only "CUSTOMER COPY".
                    if (cyleTecPayInfo.Copy > 0)
                    {
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintText(printerDevice, "Copy : " + cyleTecPayInfo.Copy.ToString(), HorizontalAlignment.Center, TextSize.Small);
                        this.PrinterService.PrintEnter(printerDevice);
                    }

                    // The cut is queued before PrintBatchData, so it happens as part of the same
                    // batch as the slip text.
                    this.FeedAndPartialCutPaper(printerDevice);

                    this.PrintBatchData(printerDevice);

                    this.IsPrinting = false;

                    // An auto-disconnect printer is released after the slip unless
                    // IsReceiptPrinting reports that a receipt print is also in progress. In that
                    // case the connection is left open for that job.
                    if (IsAutoDisconnect(printerDevice) && !this.IsReceiptPrinting)
                    {
                        await DisconnectPrinterAsync(printerDevice, true, false);
                    }


                    // The log entry is written only after a complete print. Paths that return
                    // early or throw are not logged here.
                    this.AddLog("Print jalrania");
                }
            }
            catch (Exception e)
            {
                // On failure the retry callback re-enters PrintcyleTecPay with retry set, so the
                // route is chosen again from JalraniaTransactionResult and the reconnect branch
                // above becomes active.
                this.OnPrinterPrintFailed(printerDevice, e, async (m) =>
                {
                    // The callback ignores its argument and does not await the router, because the
                    // router is async void.
                    this.PrintcyleTecPay(cyleTecPayInfo, true);
                }, null);
            }




        }




        /// <summary>
        /// Prints a customer slip from GoSwiff fields on CyleTecPayInfo. It follows the same
        /// connection, batching and failure rules as PrintJalrania, but the fields are concatenated
        /// without null defaults.
        /// </summary>
        public async void PrintGoSwiff(cyleTec.DomainModels.Commerce.CyleTecPayInfo cyleTecPayInfo,Boolean retry = false)
        {
            // Both the printer lookup and the early returns mirror the Jalrania layout, including
            // returning quietly when no printer is set up.
            DomainModels.Commerce.Peripheral printer = this.GetReceiptPrinter(false);

            if (printer == null)
                return;

            var printerDevice = printer.GetDevice();
            if (printerDevice == null)
                return;

            try
            {
                this.IsPrinting = true;

                // The connect rules are the same as in PrintJalrania: connect every time for
                // auto-disconnect printers, and connect otherwise only on a retry while
                // disconnected.
                if (IsAutoDisconnect(printerDevice))
                {

                  await this.ConnectPrinterAsync(printerDevice, false);

                }
                else if (!printerDevice.IsConnected & retry)
                {
                  await this.ConnectPrinterAsync(printerDevice, true);
                }


                // A device that is still disconnected here ends in the catch block below, which
                // offers a retry.
                if (!printerDevice.IsConnected)
                    throw new Exception("Printer is not connected");

           

                this.StartPrintBatch(printerDevice);

         
                // The same container lookup as in the Jalrania layout, with the same silent skip
                // when ReceiptTemplate is null.
                CommerceAppSettings commerceAppSettings = Container.Current.Resolve<CommerceAppSettings>();
                ReceiptTemplate receiptTemplate = commerceAppSettings.ReceiptTemplate;



                this.PrinterService.SetAlignment(printerDevice, HorizontalAlignment.Center);


                if (receiptTemplate != null)
                {
                    // Concatenating a null string in C# adds nothing, so a missing Tid prints as
                    // "TID: ". The same applies to the other labelled fields built below.
                    string tid = "TID: " + cyleTecPayInfo.Tid;
                    string mid = "MID: " + cyleTecPayInfo.PgMid;
                    string cardType = "CARD TYPE " + cyleTecPayInfo.CardType;
                    string creditCardName = cyleTecPayInfo.CreditCardName;
                    // Date and time come from the default ToString of TransactionTime, so their
                    // format is whatever that type produces.
                    string dateTime = "Date: " + cyleTecPayInfo.TransactionTime.ToString();
                    // The total uses the default ToString of Amount, with no currency code added.
                    string amountStr = "Total: " + cyleTecPayInfo.Amount.ToString();
                    string aidData = cyleTecPayInfo.AID;
                    string appLabel = cyleTecPayInfo.ApplicationLabel;
                    string tc = "TC: " + cyleTecPayInfo.Tc;
                    byte[] imgsData = cyleTecPayInfo.Signature;
                    string refNum = "Trans No " + cyleTecPayInfo.TransactionNum;
                    string authCode = "Auth Code: " + cyleTecPayInfo.AuthCode;
                    string ccNum = cyleTecPayInfo.CreditCardNumber;
                    string currency = cyleTecPayInfo.CurrencyCode;
                    string orderInfo = cyleTecPayInfo.OrderInfo;
                    string piiData = cyleTecPayInfo.Pii;
                    // The printed "Ref No" line is built from TransactionNum.
                    string referenceNo = "Ref No: " + cyleTecPayInfo.TransactionNum;
                    string transStatus = cyleTecPayInfo.Tsi;
                    string transType = cyleTecPayInfo.Mode;
                    string issuerApplicationData = cyleTecPayInfo.IAD;
                    string responseCode = cyleTecPayInfo.ARC;
                    string usepin = cyleTecPayInfo.UsePin.ToString();
                    string merchantName = cyleTecPayInfo.MerchantName;

                    if (commerceAppSettings.Store != null)
                    {
                        merchantName = commerceAppSettings.Store.Name;
                    }

                    // The logo follows the same single reload attempt as the Jalrania layout, and
                    // a null result simply prints no logo.
                    byte[] cyletecPaySource = GetCyleTecPayLogo();


                    if (cyletecPaySource == null)
                    {
                        LoadcyleTecPayLogo();
                        cyletecPaySource = GetCyleTecPayLogo();
                    }

                    if (cyletecPaySource != null)
                    {
                        this.PrinterService.PrintImage(printerDevice, cyletecPaySource, 128, 64);
                    }


                    this.PrinterService.PrintEnter(printerDevice);
                    this.PrinterService.PrintText(printerDevice, "EDC " + merchantName, HorizontalAlignment.Center, TextSize.Small);
                    this.PrinterService.PrintEnter(printerDevice);

                    // The store header is read from the CommerceAppSettings property, while the
                    // merchant name above was taken from the container-resolved settings.
                    var CurrentStore = this.CommerceAppSettings.Store;

                    if (CurrentStore != null)
                    {
                        this.PrinterService.PrintText(printerDevice, receiptTemplate.HeaderText, HorizontalAlignment.Center, TextSize.Small);
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintText(printerDevice, CurrentStore.Address, HorizontalAlignment.Center, TextSize.Small);
                        this.PrinterService.FeedPaper(printerDevice);
                    }

                    // Field order differs from the Jalrania slip. Here the order is TID, MID, card
                    // type, card number, card name, date, reference, auth code, total and TC, each
                    // sized to the paper width.
                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, tid, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, tid, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }


                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, mid, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, mid, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    // FeedPaper separates the same kinds of blocks as in the Jalrania slip, but
                    // this slip has no invoice or batch lines.
                    this.PrinterService.FeedPaper(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, cardType, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, cardType, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, ccNum, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, ccNum, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, creditCardName, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, creditCardName, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.FeedPaper(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, dateTime, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, dateTime, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, referenceNo, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, referenceNo, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, authCode, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, authCode, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.FeedPaper(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, amountStr, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, amountStr, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.PrintEnter(printerDevice);

                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        this.PrinterService.PrintText(printerDevice, tc, "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        this.PrinterService.PrintText(printerDevice, tc, "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.FeedPaper(printerDevice);

                    // Unlike the Jalrania layout, UsePin decides the branch here, not the presence
                    // of a signature. When UsePin is false and Signature is null, neither the sign
                    // block nor the PIN notice is printed.
                    if (!cyleTecPayInfo.UsePin)
                    {
                        // When a signature is present, it is printed as the image followed by a
                        // sign line whose length depends on the paper size.
                        if (imgsData != null)
                        {

                            this.PrinterService.PrintImage(printerDevice, imgsData, 128, 64);

                            if (printerDevice.PaperSize == PaperSize.Wide)
                            {
                                this.PrinterService.PrintText(printerDevice, "Sign X_________________________________________", "", WideLength, true, HorizontalAlignment.Center, TextSize.Small);
                            }
                            else
                            {
                                this.PrinterService.PrintText(printerDevice, "Sign X_________________________ ", "", NarrowLength, true, HorizontalAlignment.Center, TextSize.Small);

                            }

                            this.PrinterService.FeedPaper(printerDevice);

                        }
                    }
                    else
                    {

                        // These two lines are printed whenever UsePin is true, even if a signature
                        // image is also present.
                        this.PrinterService.PrintText(printerDevice, "NO SIGNATURE REQUIRED", HorizontalAlignment.Center, TextSize.Small);
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintText(printerDevice, "*** PIN VERIFICATION SUCCESS ***", HorizontalAlignment.Center, TextSize.Small);

                        this.PrinterService.FeedPaper(printerDevice);

                    }

                    // The first agreement line is printed the same on every paper size; only the
                    // rest of the text wraps differently.
                    string line1 = "I AGREE TO PAY ABOVE TOTAL AMOUNT";
                    this.PrinterService.PrintText(printerDevice, line1, HorizontalAlignment.Center, TextSize.Small);
                    this.PrinterService.PrintEnter(printerDevice);


                    // Wide paper fits the rest of the agreement on one line. Any other paper size
                    // breaks it into "ACCORDING TO CARD ISSUER" and "AGREEMENT" on separate lines.
                    if (printerDevice.PaperSize == PaperSize.Wide)
                    {
                        string line2 = "ACCORDING TO CARD ISSUER AGREEMENT";
                        this.PrinterService.PrintText(printerDevice, line2, HorizontalAlignment.Center, TextSize.Small);
                    }
                    else
                    {
                        string line2 = "ACCORDING TO CARD ISSUER";
                        this.PrinterService.PrintText(printerDevice, line2, HorizontalAlignment.Center, TextSize.Small);

                        this.PrinterService.PrintEnter(printerDevice);

                        string line3 = "AGREEMENT";
                        this.PrinterService.PrintText(printerDevice, line3, HorizontalAlignment.Center, TextSize.Small);

                    }

                    this.PrinterService.FeedPaper(printerDevice);
                    this.PrinterService.PrintText(printerDevice, "CUSTOMER COPY", HorizontalAlignment.Center, TextSize.Small);


                    // A positive Copy adds a numbered line under "CUSTOMER COPY", exactly as on
                    // the Jalrania slip.
                    if (cyleTecPayInfo.Copy > 0)
                    {
                        this.PrinterService.PrintEnter(printerDevice);
                        this.PrinterService.PrintText(printerDevice, "Copy : " + cyleTecPayInfo.Copy.ToString(), HorizontalAlignment.Center, TextSize.Small);
                        this.PrinterService.PrintEnter(printerDevice);
                    }

                    // The cut is queued before the batch is sent, so it is issued as part of that
                    // same batch.
                    this.FeedAndPartialCutPaper(printerDevice);

                    this.PrintBatchData(printerDevice);

                    // The flag is cleared before any disconnect, so the disconnect step and other
                    // code see that this print has finished.
                    this.IsPrinting = false;

                    // The connection is released only for auto-disconnect printers, and only when
                    // IsReceiptPrinting is false.
                    if (IsAutoDisconnect(printerDevice) && !this.IsReceiptPrinting)
                    {
                      await DisconnectPrinterAsync(printerDevice, true, false);
                    }

                    // This log entry marks a completed GoSwiff slip, separate from the "Print
                    // jalrania" entry.
                    this.AddLog("Print go swift");


                }
            }
            catch (Exception e)
            {
                // The retry goes through PrintcyleTecPay rather than calling this method directly.
                // Since JalraniaTransactionResult is still null, it comes back here with retry
                // true, which allows the reconnect branch.
                this.OnPrinterPrintFailed(printerDevice, e, async (m) =>
                {     
                    // The argument passed to the callback is ignored, and the router call is not
                    // awaited because it is async void.
                    this.PrintcyleTecPay(cyleTecPayInfo, true);
                }, null);
            }
        }
	}

 
}
