/*
 * Applies order traffic received over the sockets: full orders sent from another device,
 * fulfillment status changes on order details, and print-queue tasks. Each public handler runs its
 * async work inside Task.Run and blocks on Wait, then returns a SendOrderResponse. Its
 * ErrorMessage is set from a save error or a caught exception and otherwise left unset. Changes go
 * through the OrderViewModel repositories: the stored entity is attached, values are copied onto
 * it and it is marked Modified before SaveChangesAsync. A device with no PointOfSaleDevice relays
 * every accepted change to the POO and KD devices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Exceptions;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Security;
using Intersoft.Fensalix.Serialization;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.Services.PushNotification;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Router;
using Intersoft.Fensalix.Input;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using cyleTec.ModelServices;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.Models;
using System.Windows.Input;
using System.Collections;
using cyleTec.DomainModels;
using cyleTec.Invoicing;
using Intersoft.Fensalix.Util;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Response;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel
    {

        /// <summary>
        /// Applies a JSON list of fulfillment updates to stored order details and to matching cart
        /// items, saves once, and relays the original JSON when no PointOfSaleDevice is set.
        /// Details that cannot be found are skipped without an error.
        /// </summary>
        public SendOrderResponse PosPooServerHandleUpdateOrderDetailFulfillment(SocketRequest request)
        {
            SendOrderResponse response = new SendOrderResponse();

            Task.Run(async () =>
            {
                try
                {
                    // Data is read through ToString and parsed as JSON, so it must hold the
                    // serialised list; a null or empty list changes nothing and returns a response
                    // with no error.
                    var updateList = SimpleJson.DeserializeObject<List<UpdateOrderDetailFulfillmentStatusModel>>(request.Data.ToString());
                    if (updateList != null && updateList.Any())
                    {
                        bool shouldUpdateCart = false;
                        Dictionary<Guid, List<OrderDetail>> onlineOrdersDictionary = new Dictionary<Guid, List<OrderDetail>>();

                        foreach (var data in updateList)
                        {
                            // OrderDetailId goes through Guid.Parse, so a malformed id throws. The
                            // whole batch then ends in the catch below before anything is saved.
                            var currentOrderDetail = await OrderViewModel.OrderDetailRepository.GetSingleAsync(Guid.Parse(data.OrderDetailId));
                            if (currentOrderDetail != null)
                            {
                                currentOrderDetail = OrderViewModel.OrderDetailRepository.EntityContainer.AttachEntity(currentOrderDetail) as OrderDetail;
                                currentOrderDetail.FulfillmentStatus = data.Fulfillment;
                                currentOrderDetail.EntityAspect.EntityState = EntityState.Modified;

                                // The open cart keeps its own item objects, so the new status is
                                // also written to the matching item, and Items is raised once
                                // after the loop.
                                var cartOrderDetail = OrderViewModel.Items.FirstOrDefault(o => o.OrderDetailId == currentOrderDetail.OrderDetailId);
                                if (cartOrderDetail != null)
                                {
                                    shouldUpdateCart = true;
                                    cartOrderDetail.FulfillmentStatus = data.Fulfillment;
                                }

                                // On a relaying device, online-order details are grouped by
                                // OrderId for a later push. For example, updates to details A and
                                // B of order X and C of order Y give X:[A,B] and Y:[C].
                                if (PointOfSaleDevice == null && currentOrderDetail.MetaFieldsModel.OnlineOrderState != null)
                                {
                                    if (onlineOrdersDictionary.ContainsKey(currentOrderDetail.OrderId))
                                    {
                                        onlineOrdersDictionary[currentOrderDetail.OrderId].Add(currentOrderDetail);
                                    }
                                    else
                                    {
                                        onlineOrdersDictionary.Add(currentOrderDetail.OrderId, new List<OrderDetail>() { currentOrderDetail });
                                    }
                                }
                                
                            }
                        }

                        if (shouldUpdateCart)
                        {
                            OrderViewModel.RaisePropertyChange("Items");
                        }

                        // One save through OrderRepository commits the detail changes marked
                        // above; a save error goes into the response and skips all relaying.
                        ISaveResult result = await OrderViewModel.OrderRepository.SaveChangesAsync();

                        if (result.Errors != null)
                        {
                            response.ErrorMessage = result.Errors.ErrorMessage;
                        }
                        else
                        {
                            if (PointOfSaleDevice == null)
                            {
                                // The raw JSON is forwarded unchanged, and the KD relay also
                                // receives the sender address.
                                SendUpdateOrderDetailFulfillmentToPoo(request.Data.ToString());
                                SendUpdateOrderDetailFulfillmentToKD(request.Data.ToString(), request.Sender);

                                if (onlineOrdersDictionary.Any())
                                {
                                    foreach (var kvp in onlineOrdersDictionary)
                                    {
                                        // Each grouped order is reloaded and pushed only while it
                                        // is still a draft with an online order state. The list
                                        // holds the order entity first, followed by its changed
                                        // details.
                                        var currentOrder = await OrderViewModel.OrderRepository.GetSingleAsync(kvp.Key);
                                        if (currentOrder != null && currentOrder.Status == "draft" && currentOrder.MetaFieldsModel.OnlineOrderState != null)
                                        {
                                            IList<IEntity> entities = new List<IEntity>();
                                            entities.Add(currentOrder);
                                            foreach (var od in kvp.Value)
                                            {
                                                entities.Add(od);
                                            }

                                            UpdateOnlineOrderFromPos(entities);
                                        }
                                    }
                                }
                            }
                        }

                        // Raised for every non-empty batch, including one whose save failed.
                        OnPropertyChanged("HandleUpdateOrderDetailFulfillment");
                    }
                }
                catch (Exception ex)
                {
                    response.ErrorMessage = ex.Message;
                }
            }).Wait();

            return response;
        }

        /// <summary>
        /// Passes a TaskNotificationModel to HandlePrintQueue and waits for it to finish; other
        /// payloads are ignored, and an exception's message is returned in the response.
        /// </summary>
        public SendOrderResponse PosServerHandlePrintQueue(Intersoft.Fensalix.Services.Connectivity.Peripheral.SocketRequest request)
        {
            SendOrderResponse response = new SendOrderResponse();

            Task.Run(async () =>
            {
                try
                {
                    var tn = request.Data as TaskNotificationModel ;
                    if (tn != null)
                    {
                        await HandlePrintQueue(tn);
                    }
                }
                catch (Exception ex)
                {
                    response.ErrorMessage = ex.Message;
                }
            }).Wait();

            return response;
        }


        /// <summary>
        /// Merges an order sent by another device into the local database. The order and each
        /// detail are updated when they exist and inserted otherwise. A customer unknown locally is
        /// inserted and saved at once, and everything else is saved in one call. A save error
        /// returns early with its message, skipping printing, relaying and the cart refresh.
        /// </summary>
        public SendOrderResponse PooPosServerHandleSendOrder(Intersoft.Fensalix.Services.Connectivity.Peripheral.SocketRequest request)
        {
            SendOrderResponse response = new SendOrderResponse();
            Task.Run(async () =>
            {
                try
                {
                    SendOrderModel data = request.Data as SendOrderModel;
                    if (data != null)
                    {
                        var order = data.Order;
                        IList<OrderDetail> orderDetails = data.OrderDetails;
                        // currentOrder stays null for a new order, so the open cart is never
                        // refreshed when an order is first inserted.
                        var currentOrder = await OrderViewModel.OrderRepository.GetSingleAsync(order.OrderId);
                        if (currentOrder != null)
                        {
                            currentOrder = OrderViewModel.OrderRepository.EntityContainer.AttachEntity(currentOrder) as Order;
                            // Incoming values are cloned onto the attached entity, and TotalAmount
                            // and MetaFieldsModel are then also assigned explicitly.
                            order.Clone(currentOrder);
                            currentOrder.TotalAmount = order.TotalAmount;
                            currentOrder.MetaFieldsModel = order.MetaFieldsModel;
                            currentOrder.EntityAspect.EntityState = EntityState.Modified;
                        }
                        else
                        {
                            OrderViewModel.OrderRepository.Insert(order);
                        }

                        if (data.Customer != null)
                        {
                            var customer = await CustomerRepository.GetSingleAsync(data.Customer.CustomerId);
                            if (customer == null)
                            {
                                CustomerRepository.Insert(data.Customer);
                                await CustomerRepository.SaveChangesAsync();
                            }
                        }


                        foreach (var orderDetail in orderDetails)
                        {
                            var currentOrderDetail = await OrderViewModel.OrderDetailRepository.GetSingleAsync(orderDetail.OrderDetailId);
                            if (currentOrderDetail != null)
                            {
                                currentOrderDetail = OrderViewModel.OrderDetailRepository.EntityContainer.AttachEntity(currentOrderDetail) as OrderDetail;
                                var oldFulfillmentStatus = currentOrderDetail.FulfillmentStatus;
                                // With the print queue on, the stored print flags and counts are
                                // copied into the incoming detail first. The clone below therefore
                                // keeps this device's print state rather than the sender's.
                                // Without the queue, the sender's values win.
                                if (EnablePrintQueue)
                                {
                                    orderDetail.MetaFieldsModel.IsPrinted = currentOrderDetail.MetaFieldsModel.IsPrinted;
                                    orderDetail.MetaFieldsModel.IsPrintedToOrderList = currentOrderDetail.MetaFieldsModel.IsPrintedToOrderList;
                                    orderDetail.MetaFieldsModel.IsPrintedToKitchen = currentOrderDetail.MetaFieldsModel.IsPrintedToKitchen;
                                    orderDetail.MetaFieldsModel.IsPrintedToLabel = currentOrderDetail.MetaFieldsModel.IsPrintedToLabel;
                                    orderDetail.MetaFieldsModel.IsRefiredPrintedToKitchen = currentOrderDetail.MetaFieldsModel.IsRefiredPrintedToKitchen;
                                    orderDetail.MetaFieldsModel.IsCancelPrintedToKitchen = currentOrderDetail.MetaFieldsModel.IsCancelPrintedToKitchen;
                                    orderDetail.MetaFieldsModel.PrintKitchenCount = currentOrderDetail.MetaFieldsModel.PrintKitchenCount;
                                    orderDetail.MetaFieldsModel.PrintOrderCount = currentOrderDetail.MetaFieldsModel.PrintOrderCount;
                                    orderDetail.MetaFieldsModel.PrintBillCount = currentOrderDetail.MetaFieldsModel.PrintBillCount;
                                    orderDetail.MetaFieldsModel.Update(orderDetail, "MetaFields"); 
                                }
                                orderDetail.Clone(currentOrderDetail);

                                // A kitchen display does not let an incoming fire status undo a
                                // detail it has already marked fulfill: stored fulfill plus
                                // incoming fire stays fulfill. Every other combination takes the
                                // incoming status.
                                if (IsKitchenDisplay() && currentOrderDetail.FulfillmentStatus == "fire" && oldFulfillmentStatus == "fulfill")
                                {
                                    currentOrderDetail.FulfillmentStatus = oldFulfillmentStatus;
                                }

                                // After the clone, the stored detail takes the incoming
                                // MetaFieldsModel and OrderDetailPropertiesModel, so the print
                                // state merged above ends up on the saved entity.
                                currentOrderDetail.MetaFieldsModel = orderDetail.MetaFieldsModel;
                                currentOrderDetail.OrderDetailPropertiesModel = orderDetail.OrderDetailPropertiesModel;
                                currentOrderDetail.EntityAspect.EntityState = EntityState.Modified;
                            }
                            else
                            {
                                OrderViewModel.OrderDetailRepository.Insert(orderDetail);
                            }
                        }


                        var result = await OrderViewModel.OrderRepository.SaveChangesAsync();

                        if (result.Errors != null)
                        {
                            response.ErrorMessage = result.Errors.ErrorMessage;
                            return;
                        }

                        // Only a device with no PointOfSaleDevice prints and relays; any other
                        // device just stores the order.
                        if (PointOfSaleDevice == null)
                        {
                            if (EnablePrintQueue)
                            {
                                // A separate OrderViewModel built from the received order computes
                                // totals and the receipt model for printing, leaving the open cart
                                // untouched.
                                var vm = new OrderViewModel();
                                vm.Order = order;
                                vm.Items = orderDetails;
                                vm.UpdateCalculation(false, false, false, false, true);
                                vm.ClonedOrderDetails = order.CloneOrderDetails(true);
                                vm.Order.OrderReceiptModel = vm.GenerateOrderReceiptModel();
                                var orderData = GeneratePrintData(vm);
                                PrintOrderAndKitchen(false, data: orderData);
                            }

                            // The relayed messages carry clones, so the saved entities are not
                            // shared with outgoing data; the sender address is passed to
                            // SendOrderToPoo.
                            SendOrderModel ret = new SendOrderModel();
                            if (data != null)
                            {
                                ret.OrderDetails = new List<OrderDetail>();
                                ret.Order = data.Order.CloneOrder();
                                if (data.Customer != null)
                                {
                                    ret.Customer = data.Customer.Clone<Customer>();
                                }
                                foreach (var od in data.OrderDetails.ToList())
                                {
                                    ret.OrderDetails.Add(od.Clone<OrderDetail>());
                                }
                            }

                            SendOrderToPoo(ret, request.Sender);

                            SendOrderToKd(ret);
                        }

                        // Kitchen displays and other devices raise different property names, and
                        // only non-kitchen devices check the open cart.
                        if (IsKitchenDisplay())
                        {
                            OnPropertyChanged("HandlePosSendOrder");
                        }
                        else
                        {
                            OnPropertyChanged("HandleSendOrder");

                            // When the updated order is the one in the cart, it is reloaded at
                            // once if the cart has had no changes since loading; otherwise the
                            // user is notified before the reload.
                            if (currentOrder != null && currentOrder.OrderId == this.OrderViewModel.Order.OrderId)
                            {
                                if (this.OrderViewModel.IsNoChangesSinceLoaded)
                                {
                                    this.OrderViewModel.RetrieveCart(this.OrderViewModel.Order, true);
                                }
                                else
                                {
                                    PromptRefreshCartFromSync();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    response.ErrorMessage = ex.Message;
                }
            }).Wait();


            return response;
        }

        /// <summary>
        /// Shows a notice with a single Yes button and reloads the cart once the dialog returns,
        /// whatever was tapped. The method is async void, so the caller does not wait for the
        /// reload.
        /// </summary>
        public async void PromptRefreshCartFromSync()
        {
            await MessagePresenter.ShowAsync("This order has been updated from other POO or Kitchen Display. Tap OK to refresh the cart.",
                                                "Notification",
                                                new string[]
                                                {
                                                    Resources.GetString("Yes")
                                                });

            this.OrderViewModel.RetrieveCart(this.OrderViewModel.Order, true);
        }
    }
}
