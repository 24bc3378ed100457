/*
 * Builds receipt print data from orders, register shift transactions or refunded items and sends
 * it to a receipt printer. ExecutePrint chooses the data (an OrderData parameter, then
 * ReprintOrderData, then a fresh snapshot of OrderViewModel) and works on a background thread.
 * When IsAutoDisconnect applies, it connects the printer first and disconnects it afterwards. In
 * between it calls ExecutePrintCore once, plus once per configured copy for automatic prints, and
 * reports the outcome through a TaskCompletionSource. For automatic prints, ExecutePrintCore
 * decides from settings and from Yes/No dialogs whose answer comes back through the printer's
 * PrinterData.ExecuteExtra, which it polls and then clears. Failures go to OnPrinterPrintFailed,
 * which rewrites known messages and offers a retry that re-enters ExecutePrintCore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.Core;
using cyleTec.Core.Strings;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using cyleTec.Utilities;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.IO;
using Intersoft.Fensalix.Data.DataAnnotation;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.AppFramework.Data;
using Intersoft.AppFramework.Data.OData.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.Relational2;
using Intersoft.Fensalix.Common;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using cyleTec.Presenter.SalesForm.EditEmailTemplate;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener
    {
        #region Print

        /// <summary>
        /// Returns true only when all three hold: the device uses PRINTER_PORT, it connects over
        /// Wifi, and the KeepPrinterConnectionAlive setting is off. A Wifi printer on another port,
        /// or any Bluetooth or USB printer, gives false. ExecutePrint checks it twice, once before
        /// printing to connect and once afterwards to disconnect.
        /// </summary>
        public bool IsAutoDisconnect(PeripheralDevice printerDevice)
        {
            if (printerDevice.Port == PRINTER_PORT && printerDevice.ConnectionType == ConnectionType.Wifi && !this.CommerceAppSettings.GeneralSettings.KeepPrinterConnectionAlive)
                return true;
            return false;
        }

        /// <summary>
        /// Cache for GetOutlet. Setting it to null makes the next GetOutlet call query the
        /// repository again.
        /// </summary>
        public Outlet Outlet { get; set; }

        /// <summary>
        /// Loads the outlet only on the first call, or while the cache is still null, by parsing
        /// the OutletId setting as a Guid. Guid.Parse throws on a null or malformed id. If the
        /// repository returns null, the next call queries it again.
        /// </summary>
        public async Task<Outlet> GetOutlet()
        {
            if (Outlet == null)
            {
                Outlet = await OutletRepository.GetSingleAsync(Guid.Parse(this.CommerceAppSettings.OutletId));
            }

            return Outlet;
        }

        /// <summary>
        /// Reads the embedded instagram.png resource into a byte array on the first get and keeps
        /// it in _instagramIcon. Later gets return that same array without touching the assembly
        /// again.
        /// </summary>
        public byte[] InstagramIcon
        {
            get
            {
                if (_instagramIcon == null)
                {
                    _instagramIcon = typeof(AppViewModel).GetTypeInfo().Assembly.GetManifestResourceStream("cyleTec.Assets.Images.instagram.png").ToByte();
                }

                return _instagramIcon;
            }
        }

        /// <summary>
        /// Lazily loads and caches the embedded twitter.png resource, the same way as
        /// InstagramIcon.
        /// </summary>
        public byte[] TwitterIcon
        {
            get
            {
                if (_twitterIcon == null)
                {
                    _twitterIcon = typeof(AppViewModel).GetTypeInfo().Assembly.GetManifestResourceStream("cyleTec.Assets.Images.twitter.png").ToByte();
                }

                return _twitterIcon;
            }
        }

        /// <summary>
        /// Lazily loads and caches the embedded facebook.png resource, the same way as
        /// InstagramIcon.
        /// </summary>
        public byte[] FacebookIcon
        {
            get
            {
                if (_facebookIcon == null)
                {
                    _facebookIcon = typeof(AppViewModel).GetTypeInfo().Assembly.GetManifestResourceStream("cyleTec.Assets.Images.facebook.png").ToByte();
                }

                return _facebookIcon;
            }
        }

        /// <summary>
        /// Runs one print on a thread-pool task. A copyNumber of 0 means the first print, which may
        /// be filtered by the automatic-print rules. Any other value is a copy: it is printed
        /// unconditionally, using a copied PrinterData that carries the original's invoice number.
        /// The retry flag only reaches PrintReceiptAsync. Manual calls (isAutomatically false) with
        /// copyNumber 0 always print.
        /// </summary>
        public async Task ExecutePrintCore(object parameter, OrderData printData, bool retry = false, bool isAutomatically = false, int copyNumber = 0, Peripheral orderAndReceiptPrinter = null)
        {
            await Task.Run(async () =>
                {
                    object printerDataObject = null;

                    try
                    {
                        #region Show message if no printer

                        // An explicitly passed printer wins over the configured receipt printer.
                        // The catch block below resolves the printer the same way to name the
                        // failing device.
                        Peripheral printer = orderAndReceiptPrinter ?? GetReceiptPrinter(false);
                        if (printer == null)
                        {
                            // Shows the no-printer message and returns without throwing. The
                            // finally block still runs, so the AutomaticallyPrint flag is cleared
                            // here too.
                            MessagePresenter.Show(AppStrings.Messages.err_NoPrinter,
                                                  AppStrings.Messages.err_NoPrinterTitle);
                            return;
                        }

                        #endregion

                        // The first print hands the printer's own PrinterData to the print call.
                        // Copies get the object returned by PrinterExtension.CopyPringerData,
                        // which is converted again further down.
                        printerDataObject = copyNumber == 0 ? printer.PrinterData : PrinterExtension.CopyPringerData(printer.PrinterData);
                        if (copyNumber == 0)
                        {
                            bool isPrint = true;
                            // Automatic prints go through a decision tree. With
                            // AutomaticallyPrintReceipt off, nothing prints. With no order but
                            // shift transactions, the multi-transaction receipt prints at once or
                            // after a YES. With no order and no transactions, isPrint stays true.
                            // With an order, printing needs AutomaticallyPrintPick on, a non-Draft
                            // status and a YES.
                            if (isAutomatically)
                            {
                                if (CommerceAppSettings.GeneralSettings.AutomaticallyPrintReceipt)
                                {
                                    if (printData.Order == null)
                                    {
                                        if (printData.RegisterShiftTransactions != null && printData.RegisterShiftTransactions.Count > 0)
                                        {
                                            if (CommerceAppSettings.GeneralSettings.EnableMultipleTransactionReceipt)
                                            {
                                                //Print Multiple Transactions Receipt
                                                await printer.PrintMultipleTransactionsReceiptAsync(printerDataObject, printData);
                                                // Cleared because the multi-transaction receipt was
                                                // just printed. Left true, the isPrint block below
                                                // would print the same receipt a second time.
                                                isPrint = false;
                                            }
                                            else
                                            {
                                                // The dialog must be shown on the foreground thread.
                                                // This task keeps running, so the answer reaches it
                                                // only through PrinterData.ExecuteExtra, which the
                                                // loop below waits on.
                                                base.GetService<IViewService>().RunOnForegroundThread(() =>
                                                    {
                                                        var messageBox = MessagePresenter.Show("Print All Transactions ?", "",
                                                                                     new string[] {"YES", "NO"},
                                                                                     (c) =>
                                                                                         {

                                                                                             // Button index 0 is YES. Any other index, or a
                                                                                             // transaction list that has since become empty,
                                                                                             // counts as NO.
                                                                                             if (printData.RegisterShiftTransactions != null && printData.RegisterShiftTransactions.Count > 0 && c == 0)
                                                                                             {
                                                                                                 isPrint = true;
                                                                                             }
                                                                                             else
                                                                                             {
                                                                                                 isPrint = false;
                                                                                             }
                                                                                             printer.PrinterData.ExecuteExtra = isPrint;
                                                                                         });

                                                        messageBox.CommandMessage.ExecuteExtra = !isPrint;
                                                    });

                                                // The dialog callback stores the user's answer in
                                                // PrinterData.ExecuteExtra; this loop waits for it
                                                // to become non-null, polling every 500 ms, and
                                                // never times out, so the print task stays blocked
                                                // until the user answers.
                                                while (printer.PrinterData.ExecuteExtra == null)
                                                {
                                                    await Task.Delay(500);
                                                }

                                                // ExecuteExtra holds a boxed bool whose ToString
                                                // gives "True" or "False". bool.Parse turns that
                                                // text back into the user's answer.
                                                isPrint = bool.Parse(printer.PrinterData.ExecuteExtra.ToString());

                                                // Cleared so the next prompt starts with a null
                                                // value and waits for a fresh answer. Otherwise a
                                                // later wait loop would end at once with this stale
                                                // answer.
                                                printer.PrinterData.ExecuteExtra = null;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Orders are printed automatically only when
                                        // AutomaticallyPrintPick is on. Draft orders are never
                                        // printed this way; finished ones print only after the
                                        // user confirms.
                                        if (CommerceAppSettings.GeneralSettings.AutomaticallyPrintPick)
                                        {
                                            if (printData.Order == null || printData.Order.Status == OrderStatus.Draft)
                                            {
                                                isPrint = false;
                                            }
                                            else
                                            {
                                                // Same foreground prompt as the transactions branch.
                                                // The callback writes YES (index 0) as true and
                                                // anything else as false into
                                                // PrinterData.ExecuteExtra.
                                                base.GetService<IViewService>().RunOnForegroundThread(() =>
                                                {
                                                    MessagePresenter.Show(AppStrings.Messages.msgPrintReceipt, "",
                                                                          new string[] {"YES", "NO"},
                                                                          (c) =>
                                                                              {
                                                                                  if (c == 0)
                                                                                  {
                                                                                      isPrint = true;
                                                                                  }
                                                                                  else
                                                                                  {
                                                                                      isPrint = false;
                                                                                  }
                                                                                  printer.PrinterData.ExecuteExtra = isPrint;
                                                                              });
                                                });

                                                // Same wait as in the transactions branch: the
                                                // callback stores the answer in
                                                // PrinterData.ExecuteExtra, polled every 500 ms with
                                                // no timeout.
                                                while (printer.PrinterData.ExecuteExtra == null)
                                                {
                                                    await Task.Delay(500);
                                                }

                                                // Converts the stored answer back to a bool in the
                                                // same way as the transactions branch.
                                                isPrint = bool.Parse(printer.PrinterData.ExecuteExtra.ToString());

                                                // Reset for the next prompt, as in the transactions
                                                // branch.
                                                printer.PrinterData.ExecuteExtra = null;
                                            }
                                        }
                                        else
                                        {
                                            isPrint = false;
                                        }
                                    }
                                }
                                else
                                {
                                    isPrint = false;
                                }
                            }
                            // Manual prints always reach this point with isPrint still true.
                            // Automatic ones reach it only after the checks above allowed them.
                            if (isPrint)
                            {
                                Logger.Debug("isPrint: " + isPrint);

                                // A non-empty shift transaction list selects the multi-transaction
                                // receipt. Otherwise a single order receipt prints, with the retry
                                // flag passed through.
                                if (printData.RegisterShiftTransactions != null && printData.RegisterShiftTransactions.Count > 0)
                                {
                                    await printer.PrintMultipleTransactionsReceiptAsync(printerDataObject, printData);
                                }
                                else
                                {
                                    await printer.PrintReceiptAsync(printerDataObject, retry, printData);
                                }
                            }
                        }
                        else
                        {
                            // A copy is converted back to printer data, then gets the invoice
                            // number of the printer's live PrinterData. Both go through an 'as
                            // PrinterDataBase' cast, so a value of another type reaches
                            // CopyInvoiceNumberFromPrinter as null.
                            printerDataObject = PrinterExtension.ConvertObjectToPrinterData(printerDataObject);
                            PrinterExtension.CopyInvoiceNumberFromPrinter(printer.PrinterData as PrinterDataBase, printerDataObject as PrinterDataBase);

                            await printer.PrintReceiptAsync(printerDataObject, retry, printData, copyNumber);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Button 0 (RETRY) runs the whole print again with retry set to true,
                        // keeping the same isAutomatically and copyNumber. For an automatic first
                        // print, the settings checks and any prompt therefore run again too.
                        OnPrinterPrintFailed((orderAndReceiptPrinter ?? GetReceiptPrinter(false)).GetDevice(), ex,
                                             async (action) =>
                                                 {
                                                     // Button 0 (RETRY) runs the whole print again with
                                                     // retry set to true, on the same printer that was
                                                     // passed in, if any. Button 1 (CLOSE) does
                                                     // nothing. Any other button sends the logcat output.
                                                     if (action == 0)
                                                     {
                                                         await ExecutePrintCore(parameter, printData, true, isAutomatically, copyNumber, orderAndReceiptPrinter);
                                                     }
                                                     else if (action == 1)
                                                     {
                                                     }
                                                     else
                                                     {
                                                         // Any button other than RETRY and CLOSE writes the
                                                         // exception text to the logcat and then sends the
                                                         // logcat output.
                                                         LogcatPrint(ex.ToString());
                                                         SendLogCatService();
                                                     }
                                                 });

                    }
                    finally
                    {
                        // The cast to object makes this a plain reference null check. The flag is
                        // removed only when it holds a boxed true, and this happens after every
                        // attempt: success, failure, or the early return when no printer exists.
                        if ((object)Data != null && Data["AutomaticallyPrint"] != null && Data["AutomaticallyPrint"].Equals(true))
                        {
                            Data.Remove("AutomaticallyPrint");
                        }
                    }
                });
        }

        /// <summary>
        /// printTo selects the counter: 0 receipt, 1 bill, 2 order, 3 kitchen. Any other value
        /// bumps nothing but still writes the metafields and saves. Being async void, callers
        /// cannot await it, and a failure does not reach them as a faulted task.
        /// </summary>
        public async void UpdateMetafieldPrintCount(int printTo, Order order, bool isAutomatically = false)
        {
            if(printTo == 0)
            order.MetaFieldsModel.PrintReceiptCount++;
            else  if(printTo == 1)
                order.MetaFieldsModel.PrintBillCount++;
            else if (printTo == 2)
                order.MetaFieldsModel.PrintOrderCount++;
            else if (printTo == 3)
                order.MetaFieldsModel.PrintKitchenCount++;
            // Writes the changed counters back into the order's "MetaFields" before either save
            // path runs, so both paths persist the new count.
            order.MetaFieldsModel.Update(order, "MetaFields");
            bool saveToStreamLine = false;
            // Only receipt prints (0) go through the pending-file check and the "Reprint" DTO
            // below. Bill, order and kitchen counts take the plain save in the else branch.
            if (printTo == 0)
                saveToStreamLine = true;
            if (saveToStreamLine)
            {
                // When a pending local file exists for this order, CheckPendingOrderForReprint
                // writes the new metafields into it and returns true, and the save below is
                // skipped.
                var isOpenOrderPending  = CheckPendingOrderForReprint(order);
                if (!await isOpenOrderPending)
                {
                    // Without a pending file, the code stamps LastSyncDate, saves the order, then
                    // sends a "Reprint" DTO that holds the order but an empty Items list.
                    order.EntityAspect.LastSyncDate = DateTime.Now;
                    await OrderViewModel.SaveOrderAsync(saveToStreamLine);
                    OrderData dto = new OrderData();
                    dto.Order = order;
                    dto.Items = new List<OrderDetail>();
                    await OrderViewModel.SaveToDto(dto, "Reprint");
                }
            }
            else
            {
                // Not awaited, so this method can return before the save finishes, and a failure
                // in that save does not reach this method.
                OrderViewModel.SaveOrderAsync(saveToStreamLine);
            }

        }

        /// <summary>
        /// Looks for the local file "order_" + OrderId + ".pending.txt" in PersistLocal storage. If
        /// present, it replaces the stored DTO's Metafields with the order's current MetaFields and
        /// overwrites the file. The result is true only when the file existed and the rewrite
        /// succeeded. Any exception is swallowed and gives false, so UpdateMetafieldPrintCount then
        /// falls back to a normal save.
        /// </summary>
        public async Task<bool> CheckPendingOrderForReprint(Order order)
        {
            try
            {
                string fileName = "order_" + order.OrderId.ToString() + ".pending.txt";
                if (MobileService.LocalStorage.IsFileExisted(fileName, LocalFolderKind.PersistLocal))
                {
                    string json = await MobileService.LocalStorage.ReadTextFileAsync(fileName, LocalFolderKind.PersistLocal);
                    var dto = SimpleJson.DeserializeObject<DTOModelData>(json);
                    dto.Data.Metafields = order.MetaFields;
                    json = Intersoft.Fensalix.SimpleJson.SerializeObject(dto);
                    await MobileService.LocalStorage.WriteTextFileAsync(json, fileName, LocalFolderKind.PersistLocal, FileWriteMode.Replace);
                    return true;
                }

            }
            catch (Exception ex)
            {

            }

            return false;
        }

        /// <summary>
        /// Produces text such as "Error when printing to {name} - {address} : {message}". When an
        /// INativeExcepptionHandler service is registered, its native message follows ex.Message
        /// after " : ". Any failure while getting it is ignored, and the plain exception message is
        /// used.
        /// </summary>
        private string GetPrinterPrintFailedErrorMessage(PeripheralDevice device, Exception ex)
        {
            string message = ex.Message;
            try
            {
                var nativeExcepptionHandler = ServiceProvider.GetService<INativeExcepptionHandler>();
                if (nativeExcepptionHandler != null)
                {
                    message = message + " : " + nativeExcepptionHandler.GetNativeMessage(ex);
                }
            }
            catch
            {
            }
            return string.Format("Error when printing to {0} - {1} : {2}", device.Name, device.Address, message);
        }

        /// <summary>
        /// Turns the raw error into user text. A "task was canceled" message becomes Wifi advice,
        /// and a message naming UsbEndpoint.getAddress() becomes a USB message. The USB check runs
        /// second, so it wins if both match. The error is always logged; the dialog appears only
        /// when a callback is given. Default buttons are RETRY and CLOSE, which give the callback
        /// indexes 0 and 1.
        /// </summary>
        private void OnPrinterPrintFailed(PeripheralDevice device, Exception ex, Action<int> actionCallBack, string[] buttons = null)
        {
            string message = GetPrinterPrintFailedErrorMessage(device, ex);

            if (message.Contains("task was canceled"))
            {
                message = "Unable to connect to " + device.Name + " due to poor network connection.\n\n1.Make sure this device is connected to the correct Wifi access point.\n2.Try to bring this device within the Wifi connection range.";
            }

            if (message.Contains("UsbEndpoint.getAddress()"))
            {
                message = "Unable to connect to USB printer.";
            }

            Logger.Error(message, ex);
            if (actionCallBack != null)
            {
                if (buttons == null)
                {
                    buttons = new[] { "RETRY", "CLOSE" };
                }

                MessagePresenter.Show(message, "Print Failed", buttons, actionCallBack);
            }
        }

        /// <summary>
        /// Print data for a register shift receipt. Order stays null, which sends ExecutePrintCore
        /// down its transactions path. registerShift must not be null, because its properties model
        /// is read.
        /// </summary>
        public OrderData GeneratePrintData(List<RegisterShiftTransaction> registerShiftTransactions, RegisterShift registerShift, List<TransactionGroup> transactionGroups)
        {
            return new OrderData()
            {
                RegisterShiftTransactions = registerShiftTransactions,
                RegisterShift = registerShift,
                TransactionGroups = transactionGroups,
                RegisterShiftData = registerShift.RegisterShiftPropertiesModel.RegisterShiftData
            };
        }

        /// <summary>
        /// Snapshots the given view model's totals and items. IsInOrderDetail is always false here,
        /// and no transactions or grouped items are set.
        /// </summary>
        public OrderData GeneratePrintData(OrderViewModel orderViewModel)
        {
            OrderData orderData = new OrderData();
            orderData.Order = orderViewModel.Order;
            orderData.TotalPrice = orderViewModel.TotalPrice;
            orderData.Outstanding = orderViewModel.Outstanding;
            orderData.IsInOrderDetail = false;
            orderData.SubtotalPrice = orderViewModel.SubtotalPrice;
            orderData.TotalPayed = orderViewModel.TotalPayed;
            orderData.Items = orderViewModel.Items.ToList();
            orderData.DiscountValue = orderViewModel.DiscountValue;
            orderData.TaxValue = orderViewModel.TaxValue;
            orderData.Title = orderViewModel.Title;
            orderData.AppliedTax = orderViewModel.AppliedTax;
            orderData.FulfillOrderAutomatically = orderViewModel.FulfillOrderAutomatically;
            orderData.FinalAdditionalChargePrice = orderViewModel.FinalAdditionalChargePrice;
            orderData.OrderAdditionalChargePrice = orderViewModel.OrderAdditionalChargePrice;
            orderData.SubtotalAdditionalChargePrice = orderViewModel.SubtotalAdditionalChargePrice;
            orderData.Change = orderViewModel.Change;

            // Must come after every field above is filled, because the receipt model is generated
            // from this OrderData object.
            orderData.OrderReceiptModel = orderViewModel.GenerateOrderReceiptModel(orderData);
            return orderData;
        }

        /// <summary>
        /// Snapshots the current OrderViewModel unless one is passed. Payment transactions and the
        /// on-account payment are attached as given. When refunds apply, refunded lines are dropped
        /// and the receipt model is rebuilt.
        /// </summary>
        public OrderData GeneratePrintData(IEnumerable<PaymentMethod> transactions = null, PaymentMethod onAccountPayment = null, OrderViewModel orderViewModel = null)
        {
            if (orderViewModel == null)
            {
                orderViewModel = OrderViewModel;
            }


            var isRefunded = false;

            // A refunded receipt needs both an online order state and at least one order detail
            // with refund details. Otherwise the order's stored receipt model is reused unchanged.
            var itemsRefunded = orderViewModel.Order.OrderDetails.Where(o => o.RefundDetails.Any()).ToList();

            if (orderViewModel.Order.MetaFieldsModel.OnlineOrderState != null && itemsRefunded != null && itemsRefunded.Count > 0)
                isRefunded = true;

            OrderData orderData = new OrderData();
            orderData.Order = orderViewModel.Order;

            if (orderData.Order != null)
            {
                // Records the order's status at the time of the snapshot.
                orderData.PrevOrderStatus = orderData.Order.Status;
            }

            orderData.TotalPrice = orderViewModel.TotalPrice;
            orderData.Outstanding = orderViewModel.Outstanding;
            orderData.IsInOrderDetail = orderViewModel.ActivePage == ActivePage.OrderDetail;
            orderData.SubtotalPrice = orderViewModel.SubtotalPrice;
            orderData.TotalPayed = orderViewModel.TotalPayed;
            orderData.Items = orderViewModel.Items.ToList();
            orderData.DiscountValue = orderViewModel.DiscountValue;
            orderData.TaxValue = orderViewModel.TaxValue;
            orderData.Title = orderViewModel.Title;
            orderData.AppliedTax = orderViewModel.AppliedTax;
            orderData.FulfillOrderAutomatically = orderViewModel.FulfillOrderAutomatically;
            orderData.FinalAdditionalChargePrice = orderViewModel.FinalAdditionalChargePrice;
            orderData.OrderAdditionalChargePrice = orderViewModel.OrderAdditionalChargePrice;
            orderData.SubtotalAdditionalChargePrice = orderViewModel.SubtotalAdditionalChargePrice;
            orderData.Change = orderViewModel.Change;
            orderData.TransactionItems = transactions;
            orderData.OnAccountPayment = onAccountPayment;
            orderData.ClonedOrderDetails = orderViewModel.ClonedOrderDetails;

            // Grouping runs when either merge setting is on. It works from the full item list,
            // before the refund filter below removes refunded lines from Items.
            if (this.CommerceAppSettings.GeneralSettings.MergeSameProductInPrint || this.CommerceAppSettings.GeneralSettings.MergeSameProductInKitchenPrint)
            {
                orderData.GroupedItems = GenerateGroupedItems(orderData.Items.ToList());
            }

            if (isRefunded)
            {
                // Keeps only lines with no refund details, then regenerates the receipt model from
                // this reduced list.
                orderData.Items = orderViewModel.Items.Where(o => o.RefundDetails == null || o.RefundDetails.Count == 0).ToList();
                orderData.OrderReceiptModel = orderViewModel.GenerateOrderReceiptModel(orderData);
            }
            else
            {
                orderData.OrderReceiptModel = orderViewModel.Order.OrderReceiptModel;
            }

            return orderData;
        }

        /// <summary>
        /// Merges lines by ProductId among items whose CanBeMerged is true. Quantity and
        /// OriginalPrice are added onto the first clone for that product. For example, two lines of
        /// one product with quantity 1 at 5 and quantity 2 at 10 become one line with quantity 3 at
        /// 15. Lines that cannot merge stay separate.
        /// </summary>
        public List<OrderDetail> GenerateGroupedItems1(List<OrderDetail> originalItems)
        {
            var orderDetails = new List<OrderDetail>();

            foreach (var item in originalItems.ToList())
            {
                OrderDetail newOrderDetail = item.Clone<OrderDetail>();
                newOrderDetail.OriginalPrice = item.OriginalPrice;
                newOrderDetail.Promotions = item.Promotions;
                newOrderDetail.BuyGetRewards = item.BuyGetRewards;
                newOrderDetail.DiscountProductRewards = item.DiscountProductRewards;
                newOrderDetail.Modifier = item.Modifier;
                newOrderDetail.Product = item.Product;
                newOrderDetail.UserQuantity = item.UserQuantity;
                if (!item.CanBeMerged)
                {
                    orderDetails.Add(newOrderDetail);
                }
                else
                {
                    // Only an earlier clone that can merge is a match. A non-mergeable line with
                    // the same product never absorbs another line.
                    OrderDetail orderDetail = orderDetails.FirstOrDefault(o => o.ProductId == item.ProductId && o.CanBeMerged);

                    if (orderDetail != null)
                    {
                        orderDetail.Quantity += item.Quantity;
                        orderDetail.OriginalPrice += item.OriginalPrice;
                    }
                    else
                    {
                        //Add the current OrderDetail
                        orderDetails.Add(newOrderDetail);
                    }
                }
            }

            // Re-links each line to its parent by ParentOrderDetailId within the result list. A
            // parent that was folded into another line is not in the list, so that link becomes
            // null.
            foreach (var detail in orderDetails)
            {
                if (detail.ParentOrderDetailId != null && detail.ParentOrderDetailId != Guid.Empty)
                {
                    detail.OrderDetail1 = orderDetails.FirstOrDefault(o => o.OrderDetailId == detail.ParentOrderDetailId);
                }
            }

            return orderDetails;
        }

        /// <summary>
        /// Merges top-level lines whose product, kitchen-printed flag, note, modifier text, variant
        /// and fulfillment status all match. The first such line is cloned and its sub-items follow
        /// it, attached to the clone. Later matches add their Quantity and OriginalPrice, and
        /// positive discounts, to it. Their own sub-items are not added. For example, Coffee
        /// quantity 1 at 3 plus Coffee quantity 2 at 6 with the same note print as quantity 3 at 9.
        /// </summary>
        public List<OrderDetail> GenerateGroupedItems(List<OrderDetail> originalItems)
        {
            var orderDetails = new List<OrderDetail>();

            // Sub-items (those with a parent in OrderDetail1) are skipped here. They enter the
            // result only beneath their parent's first clone.
            foreach (var item in originalItems.Where(o => o.OrderDetail1 == null).ToList())
            {
                OrderDetail newOrderDetail = item.Clone<OrderDetail>();
                newOrderDetail.OriginalPrice = item.OriginalPrice;
                newOrderDetail.Promotions = item.Promotions;
                newOrderDetail.BuyGetRewards = item.BuyGetRewards;
                // Rewards are copied into new objects. Summing ResultAmount during a merge then
                // changes these copies and leaves the order's own reward objects alone.
                List<DiscountProductReward> rewards = new List<DiscountProductReward>();
                foreach (DiscountProductReward r in item.DiscountProductRewards)
                {
                    DiscountProductReward ra = new DiscountProductReward();
                    ra.ResultAmount = r.ResultAmount;
                    ra.RewardQuantity = r.RewardQuantity;
                    ra.SourcePromotion = r.SourcePromotion;
                    rewards.Add(ra);
                }
                newOrderDetail.DiscountProductRewards = rewards;
                newOrderDetail.Modifier = item.Modifier;
                newOrderDetail.Product = item.Product;
                newOrderDetail.UserQuantity = item.UserQuantity;
                newOrderDetail.OrderDetailPropertiesModel = item.OrderDetailPropertiesModel;
                newOrderDetail.MetaFieldsModel = item.MetaFieldsModel;
                // Stores the source's modifier text on the clone. Later items are compared against
                // ModifierTextTemp, which is set only on clones made here.
                newOrderDetail.ModifierTextTemp = item.ModifierText;
                // Candidates include sub-item clones, since they sit in the same list. Every
                // candidate's MetaFieldsModel and OrderDetailPropertiesModel is read, so a null
                // one would throw.
                OrderDetail orderDetail = orderDetails.Where(o => o.ProductId == item.ProductId
                    && o.MetaFieldsModel.IsPrintedToKitchen == item.MetaFieldsModel.IsPrintedToKitchen
                    && o.OrderDetailPropertiesModel.Note == item.OrderDetailPropertiesModel.Note
                    && o.ModifierTextTemp == item.ModifierText
                    && o.Variant == item.Variant
                    && o.FulfillmentStatus == item.FulfillmentStatus
                    ).FirstOrDefault();
                if (orderDetail == null)
                {
                    orderDetails.Add(newOrderDetail);
                    foreach (OrderDetail subItem in item.OrderDetails1.ToList())
                    {
                        OrderDetail newsubNewOrderDetail = EntityBaseExtensions.Clone<OrderDetail>(subItem);
                        newsubNewOrderDetail.OriginalPrice = subItem.OriginalPrice;
                        newsubNewOrderDetail.Promotions = subItem.Promotions;
                        newsubNewOrderDetail.BuyGetRewards = subItem.BuyGetRewards;
                        newsubNewOrderDetail.DiscountProductRewards = subItem.DiscountProductRewards;
                        newsubNewOrderDetail.Modifier = subItem.Modifier;
                        newsubNewOrderDetail.Product = subItem.Product;
                        newsubNewOrderDetail.UserQuantity = subItem.UserQuantity;
                        newsubNewOrderDetail.OrderDetailPropertiesModel = subItem.OrderDetailPropertiesModel;
                        newsubNewOrderDetail.MetaFieldsModel = subItem.MetaFieldsModel;
                        // Points the sub-item clone at the new parent clone rather than at the
                        // original parent, so the printed hierarchy stays inside the grouped list.
                        newsubNewOrderDetail.OrderDetail1 = newOrderDetail;
                        orderDetails.Add(newsubNewOrderDetail);
                    }
                }
                else
                {
                    // Merge the Data
                    orderDetail.Quantity += item.Quantity;
                    orderDetail.OriginalPrice += item.OriginalPrice;
                    // A zero or negative discount on the incoming line leaves the merged
                    // DiscountAmount unchanged.
                    if (item.DiscountAmount > 0)
                    {
                        orderDetail.DiscountAmount += item.DiscountAmount;
                    }

                    foreach (DiscountProductReward reward in newOrderDetail.DiscountProductRewards)
                    {
                        // Rewards from the same promotion, matched by PromotionId, are summed. Any
                        // other reward is appended to the merged line's list. SourcePromotion must
                        // be set on both rewards.
                        DiscountProductReward discountProductReward = orderDetail.DiscountProductRewards.Where(o => o.SourcePromotion.PromotionId == reward.SourcePromotion.PromotionId).FirstOrDefault();
                        if (discountProductReward != null)
                        {
                            discountProductReward.ResultAmount += reward.ResultAmount;
                        }
                        else
                        {
                            orderDetail.DiscountProductRewards.Add(reward);
                        }
                    }
                }
            }

            return orderDetails;
        }

        /// <summary>
        /// Overwrites each refund item's OriginalPrice with Quantity × BasePrice, for example 2 ×
        /// 4.50 = 9.00, changing the caller's objects in place. A null BasePrice makes result.Value
        /// throw InvalidOperationException. All other totals come from the current OrderViewModel,
        /// and the receipt model is rebuilt from the refund items.
        /// </summary>
        public OrderData GeneratePrintDataFromRefund(List<OrderDetail> itemsToRefund, IEnumerable<PaymentMethod> transactions = null)
        {
            foreach (var item in itemsToRefund.ToList())
            {
                decimal price = item.Quantity;
                decimal? basePrice = item.BasePrice;
                decimal? result = basePrice == null ? (decimal?)null : price * basePrice.GetValueOrDefault();
                item.OriginalPrice = result.Value;
            }

            OrderData orderData = new OrderData();
            orderData.Order = OrderViewModel.Order;
            orderData.TotalPrice = OrderViewModel.TotalPrice;
            orderData.Outstanding = OrderViewModel.Outstanding;
            orderData.IsInOrderDetail = OrderViewModel.ActivePage == ActivePage.OrderDetail;
            orderData.SubtotalPrice = OrderViewModel.SubtotalPrice;
            orderData.TotalPayed = OrderViewModel.TotalPayed;
            orderData.Items = itemsToRefund.ToList();
            orderData.DiscountValue = OrderViewModel.DiscountValue;
            orderData.TaxValue = OrderViewModel.TaxValue;
            orderData.Title = OrderViewModel.Title;
            orderData.AppliedTax = OrderViewModel.AppliedTax;
            orderData.FulfillOrderAutomatically = OrderViewModel.FulfillOrderAutomatically;
            orderData.FinalAdditionalChargePrice = OrderViewModel.FinalAdditionalChargePrice;
            orderData.OrderAdditionalChargePrice = OrderViewModel.OrderAdditionalChargePrice;
            orderData.SubtotalAdditionalChargePrice = OrderViewModel.SubtotalAdditionalChargePrice;
            orderData.Change = OrderViewModel.Change;

            // TransactionItems is set only when transactions are given. Otherwise it keeps
            // whatever a new OrderData holds by default.
            if (transactions != null)
                orderData.TransactionItems = transactions;

            orderData.OrderReceiptModel = OrderViewModel.GenerateOrderReceiptModel(orderData);

            return orderData;
        }

        /// <summary>
        /// Used by ExecutePrint when its parameter is not an OrderData. ExecutePrint does not clear
        /// it, so it keeps applying to later calls until set to null.
        /// </summary>
        public OrderData ReprintOrderData { get; set; }

        /// <summary>
        /// Chooses the data to print, then does all printer work on a background thread. The caller
        /// receives a task that resolves to true on success, or false if that work throws.
        /// </summary>
        public Task<bool> ExecutePrint(object parameter, bool isAutomatically, Peripheral orderAndReceiptPrinter = null)
        {
            TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();

            OrderData printData = null;
            if (parameter != null && parameter is OrderData)
            {
                printData = (parameter as OrderData);
            }
            else if (ReprintOrderData != null)
            {
                printData = ReprintOrderData;
            }
            else
            {
                printData = GeneratePrintData();
            }

            // Set on whichever object was chosen, including a caller's OrderData or
            // ReprintOrderData.
            printData.ForBillAndReceipt = true;

            // The receipt model is regenerated through the current OrderViewModel even when
            // printData came from a parameter or ReprintOrderData.
            if (this.CommerceAppSettings.GeneralSettings.MergeSameProductInPrint)
            {
                printData.OrderReceiptModel = OrderViewModel.GenerateOrderReceiptModel(printData);
            }

            // The returned task completes only after all copies have printed and the printer has
            // been disconnected, or with false if that work throws. If no printer is configured it
            // completes straight away, and no error dialog is shown.
            GetService<IViewService>().RunOnBackgroundThread(async () =>
            {
                try
                {
                // The start time and the GUID serve only the logcat entries that pair the start
                // and end of this run.
                DateTime start = DateTime.Now;
                Guid GUID = Guid.NewGuid();

                if (CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLogCat)
                {
                    LogCatService.Log("ExecutePrint " + GUID);
                }

                // The configured receipt printer wins over the passed printer here, the reverse of
                // the order ExecutePrintCore uses.
                Peripheral printer = GetReceiptPrinter(false) ?? orderAndReceiptPrinter;
                if (printer == null)
                {
                    taskCompletionSource.TrySetResult(true);
                    return;
                }

                IsPrinting = true;

                PeripheralDevice printerDevice = printer.GetDevice();

                // Connects only when auto-disconnect applies and no printer was passed in.
                if (IsAutoDisconnect(printerDevice) && orderAndReceiptPrinter == null)
                {
                    await ConnectPrinterAsync(printerDevice);
                }

                await ExecutePrintCore(parameter, printData, false, isAutomatically, orderAndReceiptPrinter: orderAndReceiptPrinter);

                // Extra copies are printed only for automatic prints. i runs from 1 to
                // NumberOfReceiptCopy and i + 1 is passed, so copy numbers start at 2. With two
                // copies configured, this gives copy numbers 2 and 3, after the first print, for
                // three prints in all.
                if (isAutomatically
                    && CommerceAppSettings.GeneralSettings.NumberOfReceiptCopy > 0
                    )
                {
                    for (int i = 1; i <= CommerceAppSettings.GeneralSettings.NumberOfReceiptCopy; i++)
                    {
                        if (CommerceAppSettings.GeneralSettings.DelayWhenPrintReceiptCopy)
                        {
                            // Blocks this background thread for 5 seconds before each copy when
                            // DelayWhenPrintReceiptCopy is on.
                            Task.Delay(5000).Wait();
                        }
                        await ExecutePrintCore(parameter, printData, false, isAutomatically, i + 1, orderAndReceiptPrinter);
                    }
                }

                IsPrinting = false;
                IsReceiptPrinting = false;
                DateTime end = DateTime.Now;

                if (CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLogCat)
                {
                    LogCatService.Log("ExecutePrint end " + GUID +  " takes " + (end - start).TotalSeconds + " seconds");
                }

                // Disconnects when auto-disconnect applies. Unlike the connect step above, this
                // check ignores whether a printer was passed in.
                if (IsAutoDisconnect(printerDevice))
                    await DisconnectPrinterAsync(printerDevice, true);

                taskCompletionSource.TrySetResult(true);
                }
                catch
                {
                    taskCompletionSource.TrySetResult(false);
                }
            }, 0);
            return taskCompletionSource.Task;
        }

        /// <summary>
        /// Prints generated test order data. The returned task is not awaited, so this method
        /// returns before printing finishes.
        /// </summary>
        public void ExecutePrintTest(object parameter)
        {
            OrderData data = GenerateTestOrderData();

            ExecutePrint(data);
        }

        /// <summary>
        /// Prints generated test order data to the kitchen printer, using the NumberOfKitchenCopy
        /// setting. Being async void, callers cannot await it, and a failure does not reach them as
        /// a faulted task.
        /// </summary>
        public async void ExecutePrintKitchenTest(object parameter)
        {
            OrderData data = GenerateTestOrderData();

            await PrintKitchenCore(data, numberOfCopies: CommerceAppSettings.GeneralSettings.NumberOfKitchenCopy);
        }
        #endregion
    }
}
