/*
 * Runs the app's socket servers and routes each incoming request by its tag. StartServers
 * registers a cloud connection and then starts up to three listeners: POS, POO and kitchen
 * display. Each listener has its own port and handler, and whether it runs depends on the app type
 * and the configured peripherals. PosServerHandler and PooServerHandler turn request.Tag into a
 * string and dispatch to the matching handler, and that handler's return value becomes the reply.
 * Unknown tags and handlers that return nothing reply null. Several handlers block on async
 * repository work with Task.Run(...).Wait(), so the reply goes back only after the database work
 * has finished.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using System.Linq;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data;
using cyleTec.ModelServices;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Data.SQLite.Adapters;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.DomainModels;
using cyleTec.Infrastructure;
using Intersoft.Fensalix.Input;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix.Services.Payment;


namespace cyleTec.ViewModels
{
    public partial class AppViewModel
    {
        /// <summary>
        /// handler Pos, Poo Kd server
        /// </summary>
        private object PooServerHandler(SocketRequest request)
        {
            // A request without a Tag cannot be routed and gets the null reply at the end.
            if (request != null && request.Tag != null)
            {
                string tag = request.Tag.ToString();
                // When EnableDebugInfo is on, a toast names each handled tag on the device that
                // received the request.
                if (EnableDebugInfo())
                {
                    ToastPresenter.Show(string.Format("Handle {0}", tag));
                }

                // Pair, unpair and notify-sync requests run only for their side effects and fall
                // through to the null reply.
                if (tag == PAIR_REQUEST)
                {
                    PooServerHandlePair(request);
                }
                else if (tag == UNPAIR_REQUEST)
                {
                    PooServerHandleUnpair(request);
                }
                else if (tag == POO_NOTIFY_SYNC_REQUEST)
                {
                    PooServerHandleNotifySync(request);
                }
                else if (tag == SEND_ORDER)
                {
                    // Send-order and fulfillment updates use the same handlers as the POS server,
                    // so a POO applies the same order traffic and replies with a
                    // SendOrderResponse.
                    return PooPosServerHandleSendOrder(request);
                }
                else if (tag == SEND_ORDER_DETAIL_FULFILLMENT)
                {
                    return PosPooServerHandleUpdateOrderDetailFulfillment(request);
                }
                else if (tag == REFRESH_RESERVATION)
                {
                    // A reservation refresh resynchronises orders and transactions and then
                    // acknowledges with true.
                    SyncOrderAndTransaction();
                    return true;
                }
            }
            return null;
        }

        /// <summary>
        /// Keeps the stored POS peripheral address in line with the device that sent a request.
        /// When the sender differs from GeneralSettings.PointOfSalePeripheral.Address, the address
        /// is replaced, the settings are saved through IUserSettingsService and the POS connection
        /// is initialised again with true. Nothing happens when no peripheral is configured or the
        /// address already matches, so repeated requests from the same sender do no work.
        /// </summary>
        private async Task InvalidatePointOfSale(SocketRequest request)
        {
            var gs = CommerceAppSettings.GeneralSettings;
            if (gs != null && gs.PointOfSalePeripheral != null)
            {
                if (gs.PointOfSalePeripheral.Address != request.Sender)
                {
                    if (EnableDebugInfo())
                    {
                        ToastPresenter.Show("Invalidate Point of Sale Info through sending");
                    }

                    gs.PointOfSalePeripheral.Address = request.Sender;
                    await this.GetService<Intersoft.AppFramework.IUserSettingsService>().Save(gs);

                    await InitializePointOfSaleAsync(true);
                }
            }
        }


        #region Server - PosServerHandler

        /// <summary>
        /// Answers whether an order exists locally: Result is set to true only when
        /// OrderTransactionRepository finds the id. A null or empty Data skips the lookup.
        /// Otherwise Data must be a Guid string, because Guid.Parse throws on anything else and the
        /// exception leaves through Wait.
        /// </summary>
        private CheckOrderResult PosServerHandleCheckOrder(SocketRequest request)
        {
            CheckOrderResult result = new CheckOrderResult();
            string orderId = request.Data as string;
            if (!String.IsNullOrEmpty(orderId))
            {
                Task.Run(async () =>
                {
                    var order = await OrderTransactionRepository.GetSingleAsync(Guid.Parse(orderId));
                    if (order != null)
                    {
                        result.Result = true;
                    }
                }).Wait();
            }

            return result;
        }

        /// <summary>
        /// Applies a sync batch from a POO to the local data, forwards the orders in it to the POO
        /// and KD devices, and returns the sync result, compressed when both sides allow it. A Data
        /// that is not a SynchronizationRequest gets an empty SynchronizationResult. So does any
        /// exception, after it is reported through OnHandleError.
        /// </summary>
        private object PosServerHandlePooSync(Intersoft.Fensalix.Services.Connectivity.Peripheral.SocketRequest request)
        {
            SynchronizationRequest syncRequest = null;
            try
            {
                // This separate repository with synchronisation enabled is used only to finalise
                // the done dates of the received entities after the sync.
                var repo = new OrderTransactionRepository(new EntityContainer() { EnableSynchronization = true });

                syncRequest = request.Data as SynchronizationRequest;
                if (syncRequest != null)
                {
                    // SaveOptions.Tag carries a boolean that marks a compressed request; a missing
                    // or unparsable tag leaves it false.
                    bool isCompressedRequest = false;
                    if (syncRequest != null && syncRequest.SaveOptions != null && syncRequest.SaveOptions.Tag != null)
                    {
                        bool.TryParse(syncRequest.SaveOptions.Tag.ToString(), out isCompressedRequest);
                    }

                    // The last sync date is moved back ten seconds before syncing, so a value T
                    // reaches SynchronizeChangesAsync as T minus 10 seconds and changes stamped
                    // inside those ten seconds are included again.
                    if (syncRequest.SynchronizationInfo.LastSyncDate != null)
                    {
                        var newSyncDate = syncRequest.SynchronizationInfo.LastSyncDate.Value.AddSeconds(-10);
                        syncRequest.SynchronizationInfo.LastSyncDate = newSyncDate;
                    }

                    SynchronizationResult result = null;
                    Task.Run(async () =>
                    {
                        result = await PooLocalDataRepository.SynchronizeChangesAsync(syncRequest);
                    }).Wait();

                    // Orders are forwarded only for uncompressed requests and only when this
                    // device has no PointOfSaleDevice. Each order is paired with clones of the
                    // details whose OrderId matches. For example, two orders with three details
                    // and one detail produce two SendOrderModel messages, carrying three details
                    // and one.
                    if (!isCompressedRequest && PointOfSaleDevice == null)
                    {
                        if (syncRequest != null && syncRequest.Entities != null)
                        {
                            List<Order> orders = syncRequest.Entities.OfType<Order>().ToList();
                            List<OrderDetail> orderDetails = syncRequest.Entities.OfType<OrderDetail>().ToList();
                            if (orders.Any())
                            {
                                foreach (var order in orders)
                                {
                                    SendOrderModel ret = new SendOrderModel();
                                    ret.OrderDetails = new List<OrderDetail>();
                                    ret.Order = order.CloneOrder();
                                    var ods = orderDetails.Where(o => o.OrderId == order.OrderId).ToList();
                                    if (ods != null && ods.Any())
                                    {
                                        foreach (var od in ods)
                                        {
                                            ret.OrderDetails.Add(od.Clone<OrderDetail>());
                                        }
                                    }

                                    SendOrderToPoo(ret, request.Sender);

                                    SendOrderToKd(ret);
                                }
                            }
                        }
                    }

                    // A null result is replaced with an empty one so that FinalizeDoneDate, the
                    // event and the reply always get an object.
                    OnPropertyChanged("SyncFromPoo");
                    if (result == null)
                    {
                        result = new SynchronizationResult();
                    }
                    repo.FinalizeDoneDate(syncRequest.Entities);

                    // The PosSynchronizedEvent carrying the result is published on the UI thread
                    // rather than the socket thread.
                    ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                    {
                        EventAggregator.Default.Publish<PosSynchronizedEvent, SynchronizationResult>(result);
                    }, 100);
                    

                    // Compression needs both the client's PooSyncInfoTag.SupportCompression and
                    // the local EnableCompresssion setting. The result is then serialised to JSON,
                    // gzip-compressed and Base64-encoded into CompressedData. Without both, the
                    // plain result is returned.
                    bool shouldCompress = false;
                    if (syncRequest.SynchronizationInfo != null &&
                        syncRequest.SynchronizationInfo.Tag != null &&
                        syncRequest.SynchronizationInfo.Tag is PooSyncInfoTag)
                    {
                        shouldCompress = (syncRequest.SynchronizationInfo.Tag as PooSyncInfoTag).SupportCompression;
                    }

                    if (shouldCompress && CommerceAppSettings.GeneralSettings.EnableCompresssion)
                    {
                        string strData = SimpleJson.SerializeObject(result);
                        GZipRequestFilter f = new GZipRequestFilter();
                        string obj = Convert.ToBase64String(f.Compress(strData));
                        return new CompressSynchronizationResult { CompressedData = obj };
                    }
                    else
                    {
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                OnHandleError(POO_SYNC_REQUEST, ex);
            }

            return new SynchronizationResult();
        }

        /// <summary>
        /// Holds the signature bytes from the most recent on-account signature request; each
        /// request replaces the previous value.
        /// </summary>
        public byte[] OnAccountSignature { get; set; }
        private void PosServerHandleOnAccountSignature(Intersoft.Fensalix.Services.Connectivity.Peripheral.SocketRequest request)
        {
            try
            {
                var data = request.Data as CyleTecPayModel;
                if (data != null)
                {
                    var signature = data.Signature;
                    OnAccountSignature = signature;
                }
            }
            catch (Exception ex)
            {
                OnHandleError(ONACCOUNT_SIGNATURE_REQUEST, ex);
            }
        }

        /// <summary>
        /// Hands a signature to the pay dialog that is waiting for one, then clears
        /// ActiveCyleTecPayDialogViewModel so later signatures are ignored until a dialog is set
        /// again. A request that arrives with no active dialog, or without a CyleTecPayModel, is
        /// dropped.
        /// </summary>
        private void PosServerHandleSignature(Intersoft.Fensalix.Services.Connectivity.Peripheral.SocketRequest request)
        {
            try
            {
                if (ActiveCyleTecPayDialogViewModel != null)
                {
                    var data = request.Data as CyleTecPayModel;
                    if (data != null)
                    {
                        ActiveCyleTecPayDialogViewModel.HandleSignature(data);
                        ActiveCyleTecPayDialogViewModel = null;
                    }
                }
            }
            catch (Exception ex)
            {
                OnHandleError(SIGNATURE_REQUEST, ex);
            }
        }

        /// <summary>
        /// handler Pos, Poo Kd server
        /// </summary>
        private object PosServerHandler(SocketRequest request)
        {
            // Same routing as PooServerHandler, with POS-only tags added; a null Tag or an
            // unmatched tag gets a null reply.
            if (request != null && request.Tag != null)
            {
                string tag = request.Tag.ToString();
                if (EnableDebugInfo())
                {
                    ToastPresenter.Show(string.Format("Handle {0}", tag));
                }

                // Both signature tags go to the same handler, and signature requests always reply
                // null.
                if (tag == SIGNATURE_REQUEST || tag == JALRANIA_SIGNATURE_REQUEST)
                {
                    PosServerHandleSignature(request);
                }
                else if (tag == ONACCOUNT_SIGNATURE_REQUEST)
                {
                    PosServerHandleOnAccountSignature(request);
                }
                else if (tag == POO_SYNC_REQUEST)
                {
                    return PosServerHandlePooSync(request);
                }
                else if (tag == CHECK_ORDER_REQUEST)
                {
                    return PosServerHandleCheckOrder(request);
                }
                else if (tag == SEND_ORDER)
                {
                    return PooPosServerHandleSendOrder(request);
                }
                else if (tag == SEND_ORDER_DETAIL_FULFILLMENT)
                {
                    return PosPooServerHandleUpdateOrderDetailFulfillment(request);
                }
                else if (tag == REFRESH_ORDER_FROM_POS)
                {
                    // Refresh-order requests and their acknowledgements, along with print-queue
                    // requests, are served only by the POS server.
                    return PosServerHandleRefreshOrderFromPos(request);
                }
                else if (tag == SEND_ACK_REFRESH_ORDER)
                {
                    return PosServerHandleAckFromRefreshOrderFromPos(request);
                }
                else if (tag == PRINT_QUEUE)
                {
                    return PosServerHandlePrintQueue(request);
                }
                else if (tag == REFRESH_RESERVATION)
                {
                    SyncOrderAndTransaction();
                    return true;
                }
            }
            return null;
        }

        #endregion

        #region Start Server
        internal bool ShouldRunKitchenDisplayServer()
        {
            return this.IsKitchenDisplay();
        }

        /// <summary>
        /// An IsFnB device runs the POO server only when it does not qualify for the POS server, so
        /// one device never runs both.
        /// </summary>
        internal bool ShouldRunPooServer()
        {
            return this.IsFnB() && !ShouldRunPosServer();
        }

        /// <summary>
        /// Returns true as soon as one peripheral is a customer display, kitchen display or
        /// point-order device. Apps that are neither retail nor IsFnB, and devices without such
        /// peripherals, get false.
        /// </summary>
        internal bool ShouldRunPosServer()
        {
            if (IsRetail() || IsFnB())
            {
                foreach (var peripheral in Peripherals.Values.OfType<cyleTec.DomainModels.Commerce.Peripheral>())
                {
                    if (peripheral.Type == "customer_display" ||
                        peripheral.Type == "kitchen_display" ||
                        peripheral.Type == "point_order")
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Each Start method skips its port while IsServerRun reports it running, so StartServers
        /// can be called again without starting a second listener; showToast only controls the
        /// notice.
        /// </summary>
        internal void StartKitchenDisplayServer(bool showToast = false)
        {
            if (!IsServerRun(KITCHEN_DISPLAY_PORT) && ShouldRunKitchenDisplayServer())
            {
                if (showToast)
                {
                    ToastPresenter.Show("Starting kitchen display server");
                }
                StartServer(KITCHEN_DISPLAY_PORT, DeviceConnectionType.KitchenDisplay, KitchenDisplayHandler);
            }
        }

        internal void StartPooServer(bool showToast = false)
        {
            if (!IsServerRun(POINT_OF_ORDER_PORT) && ShouldRunPooServer())
            {
                if (showToast)
                {
                    ToastPresenter.Show("Starting poo server");
                }
                StartServer(POINT_OF_ORDER_PORT, DeviceConnectionType.PointOfOrder, PooServerHandler);
            }
        }

        internal void StartPosServer(bool showToast = false)
        {
            if (!IsServerRun(POINT_OF_SALE_PORT) && ShouldRunPosServer())
            {
                if (showToast)
                {
                    ToastPresenter.Show("Starting pos server");
                }
                StartServer(POINT_OF_SALE_PORT, DeviceConnectionType.PointOfSales, PosServerHandler);
            }
        }

        /// <summary>
        /// Registers the device connection before listening. Because the method is async void,
        /// callers return before StartAsync completes and failures are handled only here.
        /// OnStartServerFailed gets a callback: a result of 0 calls StartServer again with the same
        /// arguments, repeating AddDeviceConnection, and any other result leaves the server
        /// stopped.
        /// </summary>
        internal async void StartServer(int port, DeviceConnectionType deviceConnectionType, Func<SocketRequest, object> handler)
        {
            try
            {
                AddDeviceConnection(port, deviceConnectionType, true);
                await SocketService.StartAsync(port, handler);
            }
            catch (Exception ex)
            {
                OnStartServerFailed(port, ex, result =>
                {
                    if (result == 0)
                    {
                        StartServer(port, deviceConnectionType, handler);
                    }
                });
            }
        }

        /// <summary>
        /// The cloud connection on port 80 is always added first. The device servers then start in
        /// the order POS, POO, kitchen display, each subject to its own Should check.
        /// </summary>
        internal void StartServers(bool includeCloud = true, bool showToast = false)
        {
            AddCloudConnection(80, DeviceConnectionType.Cloud);
            StartPosServer(showToast);
            StartPooServer(showToast);
            StartKitchenDisplayServer(showToast);
        }

        #endregion
    }
}
