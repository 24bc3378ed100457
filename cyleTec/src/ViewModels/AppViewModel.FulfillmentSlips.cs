/*
 * Prints order slips on the receipt printer and drives a networked customer display, with a few
 * helpers for the bill acceptor, the activity log and preloaded images. Both slip printers follow
 * one pattern. They find the receipt printer's device and connect it if needed. They put all
 * output between StartPrintBatch and PrintBatchData, then cut the paper. On any exception they
 * hand OnPrinterPrintFailed a retry command that re-enters the method with retry set. Customer
 * display messages go through the CustomerDisplayDevice property:
 * EstablishCustomerDisplayConnectionAsync stores and pairs the display, SendToCustomerDisplayAsync
 * reconnects and sends each message under its retry rules, and
 * DisestablishCustomerDisplayConnectionAsync unpairs, disconnects and clears it. The async void
 * methods are fire-and-forget wrappers around the Task-returning versions.
 */
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Connectivity;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.IO;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.Services.Connectivity;
using PaperSize = Intersoft.Fensalix.Services.Connectivity.PaperSize;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.Services.Social;
using Intersoft.Fensalix.Threading.Tasks;
using Intersoft.Fensalix.UI.Controls;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.ViewModels.Data;
using Intersoft.Fensalix.ViewModels.Data.Controls;
using Intersoft.Fensalix.ViewModels.Input;
using cyleTec.Converters;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Utilities;
using cyleTec.Utilities.PrinterCommands;
using cyleTec.ViewModels.Options;
using cyleTec.ViewModels.ProductCatalog;
using Microsoft.Threading.Tasks;
using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener
    {
        /// <summary>
        /// Builds and prints a slip listing the items being fulfilled, with logo, order reference,
        /// fulfil time and user. Being async void, it cannot be awaited, and failures never reach
        /// the caller. They are routed to OnPrinterPrintFailed instead, whose retry command calls
        /// this method again with the same data and retry set to true.
        /// </summary>
        public async void PrintFulfillmentCore(OrderData printData, System.Collections.Generic.List<cyleTec.DomainModels.Commerce.OrderDetail> itemsToFulfill, bool retry = false)
        {
            // An empty item list ends the call before the printer is looked up, so nothing is
            // connected or printed.
            if (itemsToFulfill != null && !itemsToFulfill.Any())
                return;

            // A missing receipt printer, or one without a device, is a silent no-op rather than an
            // error.
            var receiptPrinter = GetReceiptPrinter();
            if (receiptPrinter == null)
                return;

            var printerDevice = receiptPrinter.GetDevice();
            if (printerDevice == null)
                return;

            try
            {
                // Set before connecting so the rest of the class can see that a print is under
                // way; it is set back to false after the batch has been sent.
                IsPrinting = true;

                // Printers marked for auto-disconnect are connected for every print and
                // disconnected at the end. Other printers stay connected and are reconnected here
                // only when this call is a retry from the failure handler.
                if (IsAutoDisconnect(printerDevice))
                {
                    await ConnectPrinterAsync(printerDevice);
                }
                else if (!printerDevice.IsConnected && retry)
                {
                    await ConnectPrinterAsync(printerDevice, true);
                }

                // Throwing here instead of returning sends a dead connection through the catch
                // block, so the user gets the failure prompt and its retry command.
                if (!printerDevice.IsConnected)
                {
                    throw new System.Exception("Printer is not connected");
                }

                // PrintBatchData near the end is the counterpart of this call; keep any new slip
                // output between the two.
                StartPrintBatch(printerDevice);

                PrinterService.SetAlignment(printerDevice, Intersoft.Fensalix.Services.Connectivity.HorizontalAlignment.Center);

                // Settings are resolved from the container on each print rather than held by this
                // method.
                var commerceAppSettings = Container.Current.Resolve<CommerceAppSettings>();

                var receiptTemplate = commerceAppSettings.ReceiptTemplate;
                var currencyFormatConverter = new CurrencyFormatConverter();

                // The logo is printed only when the template names one. The image is loaded on
                // first use and LogoImage is checked again afterwards, so a failed load just skips
                // the logo.
                if (!string.IsNullOrEmpty(receiptTemplate.Logo))
                {
                    if (receiptTemplate.LogoImage == null)
                    {
                        await LoadReceiptLogo(receiptTemplate, false);
                    }

                    if (receiptTemplate.LogoImage != null)
                    {
                        // A LogoSize of exactly "large" prints at 128 by 128; any other value,
                        // including empty, prints at 64 by 64.
                        if (!string.IsNullOrEmpty(receiptTemplate.PropertiesModel.LogoSize) && receiptTemplate.PropertiesModel.LogoSize == "large")
                        {
                            PrinterService.PrintImage(printerDevice, receiptTemplate.LogoImage, 128, 128);
                        }
                        else
                        {
                            PrinterService.PrintImage(printerDevice, receiptTemplate.LogoImage, 64, 64);
                        }
                    }
                }

                PrinterService.PrintEnter(printerDevice);

                // Header text is printed only when a store is configured.
                if (commerceAppSettings.Store != null)
                {
                    PrinterService.PrintText(printerDevice, receiptTemplate.HeaderText);
                    PrinterService.PrintEnter(printerDevice);
                }

                // Prefix and reference are joined with one space, so prefix "INV" and reference
                // "A100" print as "INV A100".
                PrinterService.PrintText(printerDevice, receiptTemplate.InvoiceNoPrefix + " " + printData.Order.OrderReference);
                PrinterService.PrintEnter(printerDevice);
                PrinterService.PrintEnter(printerDevice);
                PrinterService.PrintLine(printerDevice);
                PrinterService.PrintEnter(printerDevice);

                // 80 mm roll paper uses WideLength as the row width and every other paper size
                // uses NarrowLength; the same choice repeats for each labelled row below. The
                // value is the current local time in a month-first, 12-hour format with an AM/PM
                // marker, not the order time.
                if (printerDevice.PaperSize == Intersoft.Fensalix.Services.Connectivity.PaperSize.RollPaper80mm)
                {
                    PrinterService.PrintText(printerDevice, "Fulfill Date", DateTime.Now.ToString("MM/dd/yyyy hh:mm tt"), WideLength, true, 1, 1);
                }
                else
                {
                    PrinterService.PrintText(printerDevice, "Fulfill Date", DateTime.Now.ToString("MM/dd/yyyy hh:mm tt"), NarrowLength, true, 1, 1);
                }

                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == Intersoft.Fensalix.Services.Connectivity.PaperSize.RollPaper80mm)
                {
                    PrinterService.PrintText(printerDevice, "Fulfill By", this.ActiveUser.FullName, WideLength, true, 1, 1);
                }
                else
                {
                    PrinterService.PrintText(printerDevice, "Fulfill By", this.ActiveUser.FullName, NarrowLength, true, 1, 1);
                }

                PrinterService.PrintEnter(printerDevice);
                PrinterService.PrintEnter(printerDevice);
                PrinterService.PrintLine(printerDevice);
                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == Intersoft.Fensalix.Services.Connectivity.PaperSize.RollPaper80mm)
                {
                    // The section heading goes through the same labelled-row call with an empty
                    // value.
                    PrinterService.PrintText(printerDevice, "Fulfill Items:", "", WideLength, true, 1, 1);
                }
                else
                {
                    PrinterService.PrintText(printerDevice, "Fulfill Items:", "", NarrowLength, true, 1, 1);
                }

                PrinterService.PrintEnter(printerDevice);

                // Each row reads "- quantity name", so a FulfilledQuantity of 2 for a product
                // named Latte prints "- 2 Latte".
                foreach (var item in itemsToFulfill)
                {
                    if (printerDevice.PaperSize == Intersoft.Fensalix.Services.Connectivity.PaperSize.RollPaper80mm)
                    {
                        PrinterService.PrintText(printerDevice, "- " + item.FulfilledQuantity.ToString() + " " + item.ProductName, "", WideLength, true, 1, 1);
                    }
                    else
                    {
                        PrinterService.PrintText(printerDevice, "- " + item.FulfilledQuantity.ToString() + " " + item.ProductName, "", NarrowLength, true, 1, 1);
                    }

                    PrinterService.PrintEnter(printerDevice);
                }

                // Feed and partial cut are issued before the batch is sent, so they are part of
                // the same output.
                PrinterService.FeedPaper(printerDevice);
                FeedAndPartialCutPaper(printerDevice);

                PrintBatchData(printerDevice);

                IsPrinting = false;

                // Only auto-disconnect printers are released here, matching the connect at the
                // top.
                if (IsAutoDisconnect(printerDevice))
                {
                    await DisconnectPrinterAsync(printerDevice, true, false);
                }
            }
            catch (System.Exception ex)
            {
                // The retry lambda ignores its argument and reprints with retry true, which forces
                // a reconnect for printers that normally stay connected.
                OnPrinterPrintFailed(printerDevice, ex, retryCommand: (x) => PrintFulfillmentCore(printData, itemsToFulfill, true));
            }
        }

        /// <summary>
        /// Builds the print data from the order view model on the calling thread, then prints the
        /// not-fulfilled slip on a background thread.
        /// </summary>
        public void PrintNotFulfillment(OrderViewModel orderViewModel, System.Collections.Generic.List<cyleTec.DomainModels.Commerce.OrderDetail> itemsToFulfill)
        {
            var printData = GeneratePrintData(orderViewModel);

            this.GetService<IViewService>().RunOnBackgroundThread(
            () =>
            {
                DateTime t1 = DateTime.Now;

                // A fresh id ties together the start and end log lines of one call when log output
                // is enabled in the general settings.
                Guid trackingId = Guid.NewGuid();

                if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                    LogCatService.Log("PrintNotFulfillment " + trackingId);

                PrintNotFulfillmentCore(printData, itemsToFulfill);

                DateTime t2 = DateTime.Now;

                if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                    LogCatService.Log("PrintNotFulfillment end " + trackingId + " takes " + (t2 - t1).TotalSeconds.ToString() + " seconds");
            });
        }

        /// <summary>
        /// Prints a slip of items that were not fulfilled. It uses the same connect, batch, cut and
        /// retry steps as PrintFulfillmentCore, but adds an order time, print time, cashier and
        /// optional customer block.
        /// </summary>
        public async void PrintNotFulfillmentCore(OrderData printData, System.Collections.Generic.List<cyleTec.DomainModels.Commerce.OrderDetail> notFulfilledItems, bool retry = false)
        {
            // An empty list ends the call with nothing printed.
            if (notFulfilledItems != null && !notFulfilledItems.Any())
                return;

            var receiptPrinter = GetReceiptPrinter();
            if (receiptPrinter == null)
                return;

            var printerDevice = receiptPrinter.GetDevice();
            if (printerDevice == null)
                return;

            try
            {
                IsPrinting = true;

                // Same connect rule as the fulfillment slip: auto-disconnect printers always
                // connect, and others reconnect only on a retry.
                if (IsAutoDisconnect(printerDevice))
                {
                    await ConnectPrinterAsync(printerDevice);
                }
                else if (!printerDevice.IsConnected && retry)
                {
                    await ConnectPrinterAsync(printerDevice, true);
                }

                // An unconnected printer becomes an exception so the catch block can offer the
                // retry.
                if (!printerDevice.IsConnected)
                {
                    throw new System.Exception("Printer is not connected");
                }

                StartPrintBatch(printerDevice);

                PrinterService.SetAlignment(printerDevice, Intersoft.Fensalix.Services.Connectivity.HorizontalAlignment.Center);

                var commerceAppSettings = Container.Current.Resolve<CommerceAppSettings>();

                var receiptTemplate = commerceAppSettings.ReceiptTemplate;
                var currencyFormatConverter = new CurrencyFormatConverter();

                // Logo handling matches the fulfillment slip: load on first use, then 128 or 64
                // square depending on LogoSize.
                if (!string.IsNullOrEmpty(receiptTemplate.Logo))
                {
                    if (receiptTemplate.LogoImage == null)
                    {
                        await LoadReceiptLogo(receiptTemplate, false);
                    }

                    if (receiptTemplate.LogoImage != null)
                    {
                        if (!string.IsNullOrEmpty(receiptTemplate.PropertiesModel.LogoSize) && receiptTemplate.PropertiesModel.LogoSize == "large")
                        {
                            PrinterService.PrintImage(printerDevice, receiptTemplate.LogoImage, 128, 128);
                        }
                        else
                        {
                            PrinterService.PrintImage(printerDevice, receiptTemplate.LogoImage, 64, 64);
                        }
                    }
                }

                PrinterService.PrintEnter(printerDevice);

                if (commerceAppSettings.Store != null)
                {
                    PrinterService.PrintText(printerDevice, receiptTemplate.HeaderText);
                    PrinterService.PrintEnter(printerDevice);
                }

                PrinterService.PrintText(printerDevice, receiptTemplate.InvoiceNoPrefix + " " + printData.Order.OrderReference);
                PrinterService.PrintEnter(printerDevice);
                PrinterService.PrintEnter(printerDevice);
                PrinterService.PrintLine(printerDevice);
                PrinterService.PrintEnter(printerDevice);


                // Order Time defaults to now. It is replaced by the order's closed date when the
                // order has one that is not DateTime.MinValue. The closed date is formatted with
                // its own ToString, not the fixed pattern used for now.
                DateTime currentTime = DateTime.Now;

                string orderTime = currentTime.ToString("MM/dd/yyyy hh:mm tt");
                if (printData.Order != null && printData.Order.ClosedDate != null && printData.Order.ClosedDate != DateTime.MinValue)
                    orderTime = printData.Order.ClosedDate.ToString();

                if (printerDevice.PaperSize == Intersoft.Fensalix.Services.Connectivity.PaperSize.RollPaper80mm)
                {
                    PrinterService.PrintText(printerDevice, "Order Time", orderTime, WideLength, true, 1, 1);
                }
                else
                {
                    PrinterService.PrintText(printerDevice, "Order Time", orderTime, NarrowLength, true, 1, 1);
                }
                PrinterService.PrintEnter(printerDevice);

                // Print Time reads the clock again, so it can differ slightly from the order-time
                // fallback captured above.
                if (printerDevice.PaperSize == Intersoft.Fensalix.Services.Connectivity.PaperSize.RollPaper80mm)
                {
                    PrinterService.PrintText(printerDevice, "Print Time", DateTime.Now.ToString("MM/dd/yyyy hh:mm tt"), WideLength, true, 1, 1);
                }
                else
                {
                    PrinterService.PrintText(printerDevice, "Print Time", DateTime.Now.ToString("MM/dd/yyyy hh:mm tt"), NarrowLength, true, 1, 1);
                }
                PrinterService.PrintEnter(printerDevice);

                // The Cashier and Customer rows pass false where the other rows pass true; the
                // remaining arguments match.
                if (printerDevice.PaperSize == Intersoft.Fensalix.Services.Connectivity.PaperSize.RollPaper80mm)
                {
                    PrinterService.PrintText(printerDevice, "Cashier", this.ActiveUser.FullName, WideLength, false, 1, 1);
                }
                else
                {
                    PrinterService.PrintText(printerDevice, "Cashier", this.ActiveUser.FullName, NarrowLength, false, 1, 1);
                }
                PrinterService.PrintEnter(printerDevice);

                // The customer row and its line break appear only when the order carries a
                // customer.
                if (printData.Order != null && printData.Order.Customer != null)
                {
                    string customerFullname = printData.Order.Customer.FullName;
                    if (printerDevice.PaperSize == Intersoft.Fensalix.Services.Connectivity.PaperSize.RollPaper80mm)
                    {
                        PrinterService.PrintText(printerDevice, "Customer", customerFullname, WideLength, false, 1, 1);
                    }
                    else
                    {
                        PrinterService.PrintText(printerDevice, "Customer", customerFullname, NarrowLength, false, 1, 1);
                    }
                    PrinterService.PrintEnter(printerDevice);
                }

                PrinterService.PrintEnter(printerDevice);
                PrinterService.PrintLine(printerDevice);
                PrinterService.PrintEnter(printerDevice);

                if (printerDevice.PaperSize == Intersoft.Fensalix.Services.Connectivity.PaperSize.RollPaper80mm)
                {
                    PrinterService.PrintText(printerDevice, "Not Fulfilled Items:", "", WideLength, true, 1, 1);
                }
                else
                {
                    PrinterService.PrintText(printerDevice, "Not Fulfilled Items:", "", NarrowLength, true, 1, 1);
                }

                PrinterService.PrintEnter(printerDevice);

                // Each row prints FulfillMaxValue rather than FulfilledQuantity, so a
                // FulfillMaxValue of 3 for a product named Tea prints "- 3 Tea".
                foreach (var item in notFulfilledItems)
                {
                    if (printerDevice.PaperSize == Intersoft.Fensalix.Services.Connectivity.PaperSize.RollPaper80mm)
                    {
                        PrinterService.PrintText(printerDevice, "- " + item.FulfillMaxValue.ToString() + " " + item.ProductName, "", WideLength, true, 1, 1);
                    }
                    else
                    {
                        PrinterService.PrintText(printerDevice, "- " + item.FulfillMaxValue.ToString() + " " + item.ProductName, "", NarrowLength, true, 1, 1);
                    }

                    PrinterService.PrintEnter(printerDevice);
                }

                // Feed, partial cut, then send the batch, in the same order as the fulfillment
                // slip.
                PrinterService.FeedPaper(printerDevice);

                FeedAndPartialCutPaper(printerDevice);

                PrintBatchData(printerDevice);

                IsPrinting = false;
                if (IsAutoDisconnect(printerDevice))
                {
                    await DisconnectPrinterAsync(printerDevice, true, false);
                }
            }
            catch (System.Exception ex)
            {
                // Retrying reprints the same data with retry true.
                OnPrinterPrintFailed(printerDevice, ex, retryCommand: (x) => PrintNotFulfillmentCore(printData, notFulfilledItems, true));
            }
        }

        /// <summary>
        /// Records a print activity against the current order, passing printType as the first
        /// argument of AddActivityLog. OrderViewModel and its Order must be set.
        /// </summary>
        public void AddLog(string printType)
        {
            this.AddActivityLog(printType, "Print", "Order", this.OrderViewModel.Order.OrderId);
        }

        /// <summary>
        /// Returns true when no bill acceptor is configured or it is already connected. Otherwise
        /// it shows a toast, makes one connect attempt and returns the resulting state, with a
        /// second toast only on success.
        /// </summary>
        public async Task<bool> IsBillAcceptorConnected()
        {
            if (this.BillAcceptorDevice != null)
            {
                if (this.BillAcceptorDevice.IsConnected)
                {
                    return true;
                }

                ToastPresenter.Show("Retrying connect to bill acceptor");
                await this.ConnectBillAcceptorAsync(this.BillAcceptorDevice);

                if (this.BillAcceptorDevice.IsConnected)
                {
                    ToastPresenter.Show("Bill acceptor is connected");
                }

                return this.BillAcceptorDevice.IsConnected;
            }

            return true;
        }

        /// <summary>
        /// Plain auto-properties; setting them raises no change notification.
        /// </summary>
        public LinkAjaDialogViewModel CurrentLinkAjaDialogViewModel { get; set; }
        public ShopeePayDialogViewModel CurrentShopeePayDialogViewModel { get; set; }
        public YukkDialogViewModel CurrentYukkDialogViewModel{ get; set; }
        public DanaDialogViewModel CurrentDanaDialogViewModel{ get; set; }
        public OvoDialogViewModel CurrentOvoDialogViewModel{ get; set; }
        public GopayDialogViewModel CurrentGopayDialogViewModel{ get; set; }
        public YapDialogViewModel CurrentYapDialogViewModel{ get; set; }
        /// <summary>
        /// The one customer display that every send, show and disconnect method reads.
        /// EstablishCustomerDisplayConnectionAsync sets it and
        /// DisestablishCustomerDisplayConnectionAsync clears it.
        /// </summary>
        public PeripheralDevice CustomerDisplayDevice { get; set; }

        /// <summary>
        /// Makes a single connect attempt against the given device and returns the socket result. A
        /// null device returns false, and any connect exception is rethrown to the caller.
        /// </summary>
        public async Task<bool> TestConnectCustomerDisplayAsync(PeripheralDevice customerDisplayDevice, bool showError = false)
        {
            if (customerDisplayDevice != null)
            {
                try
                {
                    return await SocketService.ConnectAsync(customerDisplayDevice, retry: false);
                }
                catch (System.Exception ex)
                {
                    throw ex;
                }
            }

            return false;
        }

        /// <summary>
        /// Connects without retry and reports success. Exceptions are caught and turned into false;
        /// the failure dialog is shown only when showError is true, and log lines are written when
        /// log output is enabled.
        /// </summary>
        public async Task<bool> ConnectCustomerDisplayAsync(PeripheralDevice customerDisplayDevice, bool showError = false)
        {
            if (customerDisplayDevice != null)
            {
                try
                {
                    if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        LogCatService.Log("cyleTec_Info : ON PERIPHERAL TIMER - CD START");

                    var isConnected = await SocketService.ConnectAsync(customerDisplayDevice, retry: false);

                    if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        LogCatService.Log("cyleTec_Info : ON PERIPHERAL TIMER - CD END");

                    return isConnected;
                }
                catch (System.Exception ex)
                {
                    if (showError)
                    {
                        OnWifiConnectFailed(customerDisplayDevice, "customer display", ex);
                    }

                    if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        LogCatService.Log("cyleTec_Info : ON PERIPHERAL TIMER - CD END EXCEPTION " + ex.Message);
                }
            }

            return false;
        }

        /// <summary>
        /// Disconnects the stored display and clears its Tag. It returns true only when the
        /// disconnect call completed. It returns false when there is no device, or when the
        /// disconnect threw and OnWifiDisconnectFailed reported it. The CustomerDisplayDevice
        /// property itself is left set.
        /// </summary>
        public async Task<bool> DisconnectCustomerDisplayAsync()
        {
            var customerDisplayDevice = this.CustomerDisplayDevice;

            if (customerDisplayDevice != null)
            {
                try
                {
                    await SocketService.DisconnectAsync(customerDisplayDevice);

                    customerDisplayDevice.Tag = null;

                    return true;
                }
                catch (System.Exception ex)
                {
                    OnWifiDisconnectFailed(customerDisplayDevice, "customer display", ex);
                }
            }

            return false;
        }

        public async Task<bool> DisestablishCustomerDisplayConnectionAsync()
        {
            var customerDisplayDevice = this.CustomerDisplayDevice;
            if (customerDisplayDevice != null)
            {
                // The unpair request is sent silently with no automatic retry while
                // CustomerDisplayDevice is still set, because SendToCustomerDisplayAsync reads
                // that property. Clearing it first would make the send return null without
                // sending.
                await this.SendToCustomerDisplayAsync(null, AppViewModel.UNPAIR_REQUEST, true, false, maxRetry: 3, retry: 0);
                await this.DisconnectCustomerDisplayAsync();

                // After the disconnect, the device is removed from the connection list and the
                // property is cleared, so later sends return null at once.
                this.RemoveDeviceConnection(customerDisplayDevice, false);
                this.CustomerDisplayDevice = null;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Stores and registers the display before connecting, so a failed connect still leaves it
        /// as CustomerDisplayDevice. A pair request carrying GetPosPeripheral's result is sent only
        /// when the connect succeeds, and the connect result is returned.
        /// </summary>
        public async Task<bool> EstablishCustomerDisplayConnectionAsync(PeripheralDevice customerDisplay)
        {
            if (customerDisplay != null)
            {
                // A device whose address is "local" is rejected without being stored or
                // registered.
                if (customerDisplay.Address == "local")
                {
                    return false;
                }

                this.CustomerDisplayDevice = customerDisplay;
                AddDeviceConnection(customerDisplay, DeviceConnectionType.CustomerDisplay);
                var isConnected = await ConnectCustomerDisplayAsync(customerDisplay);

                if (isConnected)
                {
                    await SendToCustomerDisplayAsync(this.GetPosPeripheral(), AppViewModel.PAIR_REQUEST, false, false, maxRetry: 3, retry: 0);
                }

                return isConnected;
            }

            return false;
        }

        /// <summary>
        /// Fire-and-forget entry point: callers cannot await it, and the bool result is dropped.
        /// </summary>
        public async void InitializeCustomerDisplay()
        {
            await InitializeCustomerDisplayAsync();
        }

        /// <summary>
        /// Uses the stored display if there is one, otherwise the first peripheral whose Type is
        /// "customer_display". With neither, null reaches EstablishCustomerDisplayConnectionAsync,
        /// which returns false.
        /// </summary>
        public async Task<bool> InitializeCustomerDisplayAsync()
        {
            var customerDisplayDevice = this.CustomerDisplayDevice;
            if (customerDisplayDevice == null)
            {
                var customerDisplay = this.Peripherals.Values.OfType<Peripheral>().FirstOrDefault(p => p.Type == "customer_display");
                if (customerDisplay != null)
                {
                    customerDisplayDevice = customerDisplay.GetDevice();
                }
            }

            var isCustomerDisplayConnected =
                await EstablishCustomerDisplayConnectionAsync(customerDisplayDevice);

            return isCustomerDisplayConnected;
        }

        /// <summary>
        /// Sends one message to the stored display, reconnecting first, and returns the reply as an
        /// object. It returns null when there is no display or the send finally fails. On failure
        /// it retries recursively while autoRetry is on and retry is below maxRetry. With maxRetry
        /// 3 and retry 0 that makes up to four attempts (retry 0, 1, 2, 3) before giving up.
        /// </summary>
        public async Task<object> SendToCustomerDisplayAsync(object data, object tag, bool isSilent = false, bool autoRetry = true, int maxRetry = 3, int retry = 0)
        {
            var customerDisplayDevice = this.CustomerDisplayDevice;
            if (customerDisplayDevice != null)
            {
                bool isConnected = false;

                try
                {
                    // isConnected records whether the connect succeeded before a failure, and it
                    // is passed to the failure dialog.
                    isConnected = await SocketService.ConnectAsync(customerDisplayDevice, retry: false);
                    // The result of SendAsync is cast to Task<object> and awaited to get the
                    // reply.
                    return await (Task<object>)SocketService.SendAsync(customerDisplayDevice, data, tag);
                }
                catch (System.Exception ex)
                {
                    if (autoRetry && retry < maxRetry)
                    {
                        // OnWifiRetry receives the current attempt number before the next
                        // recursive call.
                        this.OnWifiRetry(customerDisplayDevice, "customer display", tag, ex, retry);

                        return await this.SendToCustomerDisplayAsync(data, tag, isSilent, autoRetry, maxRetry, retry + 1);
                    }
                    else
                    {
                        // Silent callers just get null; otherwise the user chooses between RETRY
                        // and CLOSE.
                        if (!isSilent)
                        {
                            var userDecision = await this.OnWifiSendFailed(customerDisplayDevice, "customer display", tag, ex, new string[] { "RETRY", "CLOSE" }, isConnected);

                            // Choice 0 is RETRY and restarts with retry 0, so the user gets a
                            // fresh set of automatic attempts; any other choice falls through to
                            // null.
                            if (userDecision == 0) // Retry
                            {
                                return await this.SendToCustomerDisplayAsync(data, tag, isSilent, autoRetry, maxRetry, 0);
                            }
                        }                            
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Fire-and-forget wrapper; the reply is discarded.
        /// </summary>
        public async void ShowCompleteOrderInCustomerDisplay()
        {
            await this.ShowCompleteOrderInCustomerDisplayAsync();
        }

        /// <summary>
        /// Formats the order's paid, change and outstanding amounts as invariant-culture currency
        /// strings and sends them with the visibility flags as a payment request. Automatic retry
        /// is off, so a failure goes straight to the RETRY/CLOSE dialog.
        /// </summary>
        public async Task<object> ShowCompleteOrderInCustomerDisplayAsync()
        {
            if (this.CustomerDisplayDevice != null)
            {
                var currencyFormatConverter = new CurrencyFormatConverter();

                var orderPaymentModel = new OrderPaymentModel
                {
                    TotalPaid = (string)currencyFormatConverter.Convert(this.OrderViewModel.TotalPayed, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture),
                    Change = (string)currencyFormatConverter.Convert(this.OrderViewModel.Change, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture),
                    Outstanding = (string)currencyFormatConverter.Convert(this.OrderViewModel.Outstanding, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture),
                    ChangeVisible = this.OrderViewModel.ChangeVisible,
                    PaidVisible = this.OrderViewModel.PaidVisible,
                    PartialPaidVisible = this.OrderViewModel.PartialPaidVisible,
                    PaidOrPartial = this.OrderViewModel.PaidOrPartial
                };

                // Gift card details are sent once: the flag on the input view model is reset as
                // the details are copied, so later calls send no card data until it is set again.
                if (GiftCardInputViewModel.NfcVisible)
                {
                    GiftCardInputViewModel.NfcVisible = false;

                    orderPaymentModel.NfcVisible = true;
                    orderPaymentModel.CustomerName = GiftCardInputViewModel.CustomerName;
                    orderPaymentModel.CardNumber = GiftCardInputViewModel.CardSerialNumber;
                    orderPaymentModel.CardNewAmount = currencyFormatConverter.Convert(GiftCardInputViewModel.CardNewAmount, false, false);
                    orderPaymentModel.CardAmount = currencyFormatConverter.Convert(GiftCardInputViewModel.CardOldAmount, false, false);
                }

                return await this.SendToCustomerDisplayAsync(orderPaymentModel, AppViewModel.PAYMENT_REQUEST, false, false, maxRetry: 3, retry: 0);
            }

            return null;
        }

        /// <summary>
        /// Fire-and-forget wrapper; the reply is discarded.
        /// </summary>
        public async void ShowSignatureFormInCustomerDisplay(bool fromOnAccount = false, bool fromJalrania = false)
        {
            await this.ShowSignatureFormInCustomerDisplayAsync(fromOnAccount, fromJalrania);
        }

        /// <summary>
        /// Picks the request tag. fromJalrania takes precedence over fromOnAccount, and with
        /// neither set the plain signature request is sent. No payload is sent, and failures go to
        /// the dialog without automatic retry.
        /// </summary>
        public async Task<object> ShowSignatureFormInCustomerDisplayAsync(bool fromOnAccount = false, bool fromJalrania = false)
        {
            if (this.CustomerDisplayDevice != null)
            {
                if (fromJalrania)
                {
                    return await this.SendToCustomerDisplayAsync(null, AppViewModel.JALRANIA_SIGNATURE_REQUEST, false, false, maxRetry: 3, retry: 0);
                }
                else
                {
                    if (!fromOnAccount)
                    {
                        return await this.SendToCustomerDisplayAsync(null, AppViewModel.SIGNATURE_REQUEST, false, false, maxRetry: 3, retry: 0);
                    }
                    else
                    {
                        return await this.SendToCustomerDisplayAsync(null, AppViewModel.ONACCOUNT_SIGNATURE_REQUEST, false, false, maxRetry: 3, retry: 0);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Fire-and-forget wrapper; the reply is discarded.
        /// </summary>
        public async void UpdateCustomerDisplay(OrderReceiptModel orderReceiptModel, string tag = "ORDER")
        {
            await this.UpdateCustomerDisplayAsync(orderReceiptModel, tag);
        }

        /// <summary>
        /// Order updates are sent silently with automatic retry, so a failing display gets up to
        /// four attempts and never shows a dialog. The tag defaults to "ORDER".
        /// </summary>
        public async Task<object> UpdateCustomerDisplayAsync(OrderReceiptModel orderReceiptModel, string tag = "ORDER")
        {
            if (this.CustomerDisplayDevice != null)
            {
                return await this.SendToCustomerDisplayAsync(orderReceiptModel, tag, true, true, 3, 0);
            }

            return null;
        }

        /// <summary>
        /// Created empty on first read, so reads never return null. The setter raises the
        /// ImageDictionary change only when a different instance is assigned; assigning null makes
        /// the next read create a new empty dictionary.
        /// </summary>
        public Dictionary<string, byte[]> ImageDictionary
        {
            get
            {
                if (_imageDictionary == null)
                {
                    _imageDictionary = new Dictionary<string, byte[]>();
                }

                return _imageDictionary;
            }
            set
            {
                if (_imageDictionary != value)
                {
                    _imageDictionary = value;
                    this.OnPropertyChanged("ImageDictionary");
                }
            }
        }

        /// <summary>
        /// Looks up a fixed key in ImageDictionary and returns null until an image has been stored
        /// under that key.
        /// </summary>
        public byte[] StoreImage
        {
            get
            {
                return GetPreloadedImage("store_image");
            }
        }

        public byte[] StoreLogo
        {
            get
            {
                return GetPreloadedImage("store_logo");
            }
        }

        /// <summary>
        /// Uses the container's registration when there is one; otherwise every read builds a new
        /// RegisterShiftTransactionRepository with a null argument.
        /// </summary>
        IRegisterShiftTransactionRepository RegisterShiftTransactionRepository
        {
            get
            {
                if (Container.Current.CanResolve<IRegisterShiftTransactionRepository>())
                {
                    return Container.Current.Resolve<IRegisterShiftTransactionRepository>();
                }
                else
                {
                    return new RegisterShiftTransactionRepository(null);
                }
            }
        }

        /// <summary>
        /// Returns the bytes stored under url, or null when the key is absent. Reading
        /// ImageDictionary here creates the dictionary if needed.
        /// </summary>
        public byte[] GetPreloadedImage(string url)
        {
            if (ImageDictionary.ContainsKey(url))
            {
                return ImageDictionary[url];
            }

            return null;
        }
    }
}
