/*
 * Handles the table-level operations of a restaurant order screen. It merges the orders of several
 * tables, or several chosen orders, into one new order, and it moves an order to another table. It
 * also moves items into a new order (split) or into an existing table's order (transfer), splits a
 * bill, checks out a table, and opens an order for checkout, payment or bill printing. Most
 * operations load an order into this view model's Order and Items, recompute totals with
 * UpdateCalculation and persist through SaveCart, so the current cart is shared state reused for
 * each order in turn. Split, transfer and split-bill save the source order first, sync it, then
 * swap in the target order and save that.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Diagnostics;
using Intersoft.Fensalix.Extensions;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Payment;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using cyleTec.Common.Constants;
using cyleTec.Common.Services.Printing;
using cyleTec.Core;
using cyleTec.Core.Translations;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models.FormsModel;
using cyleTec.Models.RestModel;
using cyleTec.ViewModels.Customers;
using cyleTec.ViewModels.Holders;

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
    {
        /// <summary>
        /// Builds a fresh order and moves into it every order found on the given tables, in list
        /// order. The last order processed on the last table supplies the merged order's ServerId,
        /// CreatedDate and meta fields. Tables before the last become additional tables. Example:
        /// tables A, B, C, one order each, give a merged order on C with AdditionalTableId [A, B],
        /// plus any extra ids those orders already carried. The method is async void, so callers
        /// cannot await it.
        /// </summary>
        public async void MergeTables(List<Table> tables)
        {
            // The main OrderViewModel is resolved from the container, so the progress indicator,
            // the toast and the SaveCart notification go to it rather than necessarily to this
            // instance.
            OrderViewModel mainOrderViewModel = Container.Current.Resolve<OrderViewModel>();
            if (mainOrderViewModel.ActivityPresenter != null)
            {
                mainOrderViewModel.ActivityPresenter.Show("Processing");
            }
            // Must run before the loop, because each source order's MergeTo is set to the OrderId
            // of the order created here.
            this.CreateNewOrder();

            // numberOfPerson sums the pax of every merged order. count is the index of the current
            // table, used to recognise the last one. additionalTableId gathers the distinct
            // secondary tables.
            int numberOfPerson = 0;
            int count = 0;
            List<Guid> additionalTableId = new List<Guid>();

            List<Order> oldOlders = new List<Order>();

            List<Order> tableOrders;
            foreach (var table in tables)
            {
                tableOrders = await this.GetOrderListFromTable(table);
                foreach (var order in tableOrders)
                {
                    // Each source order records the merged order's id in MergeTo, and Update is
                    // called with "MetaFields" right after the change, before the order is
                    // collected for deletion.
                    order.MetaFieldsModel.MergeTo = this.Order.OrderId;
                    order.MetaFieldsModel.Update(order, "MetaFields");
                    // Any source order with a customer overwrites CustomerId, so when several
                    // carry one, the last in loop order wins; an empty id never clears it.
                    if (order.CustomerId != Guid.Empty)
                    {
                        this.Order.CustomerId = order.CustomerId;
                    }

                    oldOlders.Add(order);

                    numberOfPerson += order.MetaFieldsModel.NumberOfPerson;
                    // When IsFreeSourceTable is true, no table ids are gathered, and the merged
                    // order keeps whatever AdditionalTableId the last order's meta fields already
                    // held.
                    if (!IsFreeSourceTable)
                    {
                        // Only tables before the last add their own TableId. The Contains check
                        // keeps one entry when a table holds several orders.
                        if (count < tables.Count - 1 && !additionalTableId.Contains(order.MetaFieldsModel.TableId))
                        {
                            additionalTableId.Add(order.MetaFieldsModel.TableId);
                        }

                        // Ids already attached to a source order carry over, so merging an already
                        // merged table keeps its earlier tables attached.
                        if (order.MetaFieldsModel.AdditionalTableId != null)
                        {
                            foreach (var id in order.MetaFieldsModel.AdditionalTableId)
                            {
                                if (!additionalTableId.Contains(id))
                                {
                                    additionalTableId.Add(id);
                                }
                            }
                        }
                    }

                    // Every order on the last table enters this block; the one processed last
                    // decides the copied values.
                    if (count == tables.Count - 1)
                    {
                        this.Order.ServerId = order.ServerId;
                        this.Order.CreatedDate = order.CreatedDate;
                        this.Order.MetaFields = order.MetaFields;
                        this.Order.MetaFieldsModel = order.MetaFieldsModel;
                        if (!IsFreeSourceTable)
                        {
                            // The last order's TableId becomes the merged order's main table, so
                            // it is removed in case it arrived through another order's
                            // AdditionalTableId list.
                            additionalTableId.Remove(order.MetaFieldsModel.TableId);
                            this.Order.MetaFieldsModel.AdditionalTableId = additionalTableId;
                        }
                    }

                    // Recalculation is suppressed while details are added one by one, and the flag
                    // is reset after each order. A single UpdateCalculation then runs after the
                    // loop.
                    this.DontUpdateCalculationWhenCollectionChanged = true;
                    // Iterates a copy, so the loop is not affected if the source collection
                    // changes while its details are re-pointed.
                    foreach (OrderDetail item in order.OrderDetails.ToList())
                    {
                        // Each detail is re-pointed to the merged order, registered in the cart
                        // via AddNewCart and added to the merged order's detail list.
                        item.OrderId = this.Order.OrderId;
                        this.AddNewCart(item, true);
                        this.Order.OrderDetails.Add(item);
                    }
                    this.DontUpdateCalculationWhenCollectionChanged = false;
                }

                count++;
            }

            // Pax is set after the loop because the meta fields were replaced by the last order's,
            // which held only that order's count. Example: pax 2, 3 and 4 give 9, shown as "9 "
            // followed by the localized "Pax".
            this.UpdateCalculation();
            this.Order.MetaFieldsModel.NumberOfPerson = numberOfPerson;
            this.Order.MetaFieldsModel.NumberOfPersonText = this.Order.MetaFieldsModel.NumberOfPerson + " " + this.Resources.GetString("Pax");
            OnPropertyChanged("Order");
            this.Order.MetaFieldsModel.UpdateOccupyingTable();

            // The source orders are handed to DeleteSavedCartAfterMerge before the merged order is
            // saved. After the save, ExecuteClearCart empties this view model's cart and the main
            // view model is notified.
            this.DeleteSavedCartAfterMerge(oldOlders);
            await this.SaveCart(true, false, false, true, true);

            this.ExecuteClearCart(true);
            mainOrderViewModel.RaisePropertyChange("SaveCart");

            if (mainOrderViewModel.ActivityPresenter != null)
            {
                mainOrderViewModel.ActivityPresenter.Hide();
            }

            mainOrderViewModel.ToastPresenter?.Show("Merge table success");
        }

        /// <summary>
        /// Works like MergeTables but takes the orders directly and has no IsFreeSourceTable
        /// switch. Only orders with a non-empty TableId contribute additional ids or supply the
        /// merged identity. If the last order has no table, the merged order keeps the ServerId,
        /// CreatedDate and meta fields from CreateNewOrder, and only pax is written onto them.
        /// </summary>
        public async void MergeOrders(List<Order> orders)
        {
            OrderViewModel mainOrderViewModel = Container.Current.Resolve<OrderViewModel>();
            if (mainOrderViewModel.ActivityPresenter != null)
            {
                mainOrderViewModel.ActivityPresenter.Show("Processing");
            }
            this.CreateNewOrder();

            int numberOfPerson = 0;
            int count = 0;
            List<Guid> additionalTableId = new List<Guid>();

            foreach (var order in orders)
            {
                order.MetaFieldsModel.MergeTo = this.Order.OrderId;
                order.MetaFieldsModel.Update(order, "MetaFields");
                if (order.CustomerId != Guid.Empty)
                {
                    this.Order.CustomerId = order.CustomerId;
                }

                numberOfPerson += order.MetaFieldsModel.NumberOfPerson;
                // Runs for every order except the last, whatever its TableId, and Contains keeps
                // each id once.
                if (count < orders.Count - 1 && !additionalTableId.Contains(order.MetaFieldsModel.TableId))
                {
                    additionalTableId.Add(order.MetaFieldsModel.TableId);
                }

                if (order.MetaFieldsModel.TableId != Guid.Empty)
                {
                    if (order.MetaFieldsModel.AdditionalTableId != null)
                    {
                        foreach (var id in order.MetaFieldsModel.AdditionalTableId)
                        {
                            if (!additionalTableId.Contains(id))
                            {
                                additionalTableId.Add(id);
                            }
                        }
                    }

                    // Orders are taken in list order, so the last element decides ServerId,
                    // CreatedDate, meta fields and the main table.
                    if (count == orders.Count - 1)
                    {
                        this.Order.ServerId = order.ServerId;
                        this.Order.CreatedDate = order.CreatedDate;
                        this.Order.MetaFields = order.MetaFields;
                        this.Order.MetaFieldsModel = order.MetaFieldsModel;
                        additionalTableId.Remove(order.MetaFieldsModel.TableId);
                        this.Order.MetaFieldsModel.AdditionalTableId = additionalTableId;
                    }
                }

                this.DontUpdateCalculationWhenCollectionChanged = true;
                foreach (OrderDetail item in order.OrderDetails.ToList())
                {
                    item.OrderId = this.Order.OrderId;
                    this.AddNewCart(item, true);
                    this.Order.OrderDetails.Add(item);
                }
                this.DontUpdateCalculationWhenCollectionChanged = false;

                count++;
            }

            this.UpdateCalculation();
            this.Order.MetaFieldsModel.NumberOfPerson = numberOfPerson;
            this.Order.MetaFieldsModel.NumberOfPersonText = this.Order.MetaFieldsModel.NumberOfPerson + " " + this.Resources.GetString("Pax");
            OnPropertyChanged("Order");
            // The occupying table is only updated when the merged order ended up with a table.
            if (this.Order.MetaFieldsModel.TableId != Guid.Empty)
            {
                this.Order.MetaFieldsModel.UpdateOccupyingTable();
            }

            this.DeleteSavedCartAfterMerge(orders);
            await this.SaveCart(true, false, false, true, true);
            this.ExecuteClearCart(true);
            mainOrderViewModel.RaisePropertyChange("SaveCart");

            if (mainOrderViewModel.ActivityPresenter != null)
            {
                mainOrderViewModel.ActivityPresenter.Hide();
            }

            mainOrderViewModel.ToastPresenter?.Show("Merge bill success");
        }

        /// <summary>
        /// Moves item.Order to item.TargetTable. A web-channel order is first changed on the server
        /// through ChangeO2OTable. A null response or a non-empty ErrorMessage hides progress,
        /// shows that message or a default one, and returns before anything local changes. This
        /// method uses this instance's presenters, not the main view model's.
        /// </summary>
        public async void ChangeTable(SplitTableModel item, bool changeMergedTable = false)
        {
            if (this.ActivityPresenter != null)
            {
                this.ActivityPresenter.Show("Processing");
            }

            if (item.Order != null)
            {
                if (item.Order.Channel == "web")
                {
                    CreateOnlineOrderFulfillmentResponse response = await AppViewModel.ChangeO2OTable(item.Order.OrderId, item.TargetTable.TableId, item.TargetTable.Name);
                    if (response == null || !string.IsNullOrEmpty(response.ErrorMessage))
                    {
                        string message = "Failed to change table to server";
                        if (response != null && !string.IsNullOrEmpty(response.ErrorMessage))
                        {
                            message = response.ErrorMessage;
                        }

                        if (this.ActivityPresenter != null)
                        {
                            this.ActivityPresenter.Hide();
                        }

                        this.ToastPresenter?.Show("Change table failed " + message);
                        return;
                    }

                    // Fetches the stored copy of the same order by OrderId. Only the first match
                    // is updated with the new table and saved through SaveChangesAsync.
                    SelectParameter parameters = new SelectParameter();
                    parameters.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("OrderId", FilterOperator.IsEqualTo, item.Order.OrderId));

                    ISelectResult<Order> orders = await this.StreamlineOrderRepository.GetAllAsync(parameters);
                    if (orders != null && orders.Items.Count > 0)
                    {
                        Order order = orders.Items.FirstOrDefault();
                        if (item.TargetTable != null)
                        {
                            order.MetaFieldsModel.Table = item.TargetTable.Name;
                            order.MetaFieldsModel.TableAlias = item.TargetTable.TablePropertiesModel.Alias;
                            order.MetaFieldsModel.TableId = item.TargetTable.TableId;
                            order.MetaFieldsModel.UpdateOccupyingTable();

                            await this.StreamlineOrderRepository.SaveChangesAsync();
                        }
                    }
                }

                // The moved order becomes this view model's current cart, with Items holding a
                // copy of its details.
                this.Items = item.Order.OrderDetails.ToList();
                this.Order = item.Order;
                if (item.TargetTable != null)
                {
                    this.Order.MetaFieldsModel.Table = item.TargetTable.Name;
                    this.Order.MetaFieldsModel.TableAlias = item.TargetTable.TablePropertiesModel.Alias;
                    this.Order.MetaFieldsModel.TableId = item.TargetTable.TableId;
                    // With changeMergedTable, the secondary tables are dropped, so a merged group
                    // moved to one table no longer holds the others.
                    if (changeMergedTable)
                    {
                        this.Order.MetaFieldsModel.AdditionalTableId = null;
                    }
                }

                this.UpdateCalculation();
                OnPropertyChanged("Order");
                this.Order.MetaFieldsModel.UpdateOccupyingTable();
                // Persists with a different flag set from the merge and split paths. The SaveCart
                // notification below is raised on this instance, and only in restaurant mode.
                await this.SaveCart(false, false, false, true, false);
                if (this.IsRestaurant())
                {
                    OnPropertyChanged("SaveCart");
                }

                if (this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Hide();
                }

                this.ToastPresenter?.Show("Change table success");
                // The log entry uses the alias just copied from the target table.
                this.AddLog("Change table to " + this.Order.MetaFieldsModel.TableAlias);
            }
        }

        /// <summary>
        /// Splits items off into an order from GenerateNewOrder. It passes isTransferItem false, so
        /// TransferItem builds fresh meta fields for the target table.
        /// </summary>
        public async void SplitTable(SplitTableModel item)
        {
            OrderViewModel mainOrderViewModel = Container.Current.Resolve<OrderViewModel>();
            if (mainOrderViewModel.ActivityPresenter != null)
            {
                mainOrderViewModel.ActivityPresenter.Show("Processing");
            }

            Order oldOrder = item.Order;
            Order newOrder = this.GenerateNewOrder();
            await this.TransferItem(oldOrder, newOrder, item, false);
            mainOrderViewModel.RaisePropertyChange("SaveCart");

            if (mainOrderViewModel.ActivityPresenter != null)
            {
                mainOrderViewModel.ActivityPresenter.Hide();
            }

            if (mainOrderViewModel.ToastPresenter != null && this.Resources != null)
            {
                mainOrderViewModel.ToastPresenter.Show(this.Resources.GetString("TableSplitSuccess"));
            }
        }

        /// <summary>
        /// Moves items into the order already on item.TargetTable. isTransferItem true keeps that
        /// order's existing details and adds to its pax. No progress indicator is shown, and the
        /// toast goes to this instance.
        /// </summary>
        public async void TransferItem(SplitTableModel item)
        {
            Order oldOrder = item.Order;
            Order newOrder = await this.GetOrderFromTable(item.TargetTable);
            await this.TransferItem(oldOrder, newOrder, item, true);
            this.ToastPresenter.Show(this.Resources.GetString("TransferItemSuccess"));
        }

        /// <summary>
        /// Shared by split and transfer. The old order loses item.NumberOfPerson in both cases. A
        /// split gives the new order new meta fields: status, target table, pax, SplitFrom and the
        /// four print counters copied from the old order. A transfer adds the pax to the target and
        /// marks it updated. Example: old pax 6 with 2 moved gives 4, and a target with 3 becomes
        /// 5. The method returns true on every path that completes.
        /// </summary>
        public async Task<bool> TransferItem(Order oldOrder, Order newOrder, SplitTableModel item, bool isTransferItem)
        {
            oldOrder.MetaFieldsModel.NumberOfPerson = oldOrder.MetaFieldsModel.NumberOfPerson - item.NumberOfPerson;
            if (!isTransferItem)
            {
                MetaFieldsModel newOrderMetaFieldsModel = new MetaFieldsModel();
                newOrderMetaFieldsModel.Status = oldOrder.MetaFieldsModel.Status;
                if (item.TargetTable != null)
                {
                    newOrderMetaFieldsModel.Table = item.TargetTable.Name;
                    newOrderMetaFieldsModel.TableId = item.TargetTable.TableId;
                    newOrderMetaFieldsModel.TableAlias = item.TargetTable.TablePropertiesModel.Alias;
                }

                newOrder.MetaFieldsModel = newOrderMetaFieldsModel;
                newOrder.MetaFieldsModel.NumberOfPerson = item.NumberOfPerson;
                newOrder.MetaFieldsModel.PrintBillCount = oldOrder.MetaFieldsModel.PrintBillCount;
                newOrder.MetaFieldsModel.PrintOrderCount = oldOrder.MetaFieldsModel.PrintOrderCount;
                newOrder.MetaFieldsModel.PrintKitchenCount = oldOrder.MetaFieldsModel.PrintKitchenCount;
                newOrder.MetaFieldsModel.PrintReceiptCount = oldOrder.MetaFieldsModel.PrintReceiptCount;
                if (!isTransferItem)
                {
                    newOrder.MetaFieldsModel.SplitFrom = oldOrder.OrderId;
                }
            }
            else
            {
                newOrder.MetaFieldsModel.NumberOfPerson = newOrder.MetaFieldsModel.NumberOfPerson + item.NumberOfPerson;
                this.OrderRepository.Update(newOrder);
            }

            // For a transfer, newItems starts with the target's current details, so the target
            // cart still holds them once the moved items are appended.
            List<OrderDetail> newItems = new List<OrderDetail>();
            if (isTransferItem)
            {
                foreach (OrderDetail orderDetail in newOrder.OrderDetails.ToList())
                {
                    newItems.Add(orderDetail);
                }
            }

            // Each moved detail and its OrderDetails1 children are re-pointed to the new order and
            // marked updated in OrderDetailRepository. The children go into newItems right after
            // their parent.
            foreach (OrderDetail orderDetail in item.ItemToSplit)
            {
                orderDetail.OrderId = newOrder.OrderId;
                newItems.Add(orderDetail);

                if (orderDetail.OrderDetails1 != null && orderDetail.OrderDetails1.Count > 0)
                {
                    foreach (OrderDetail subOrderDetail in orderDetail.OrderDetails1)
                    {
                        subOrderDetail.OrderId = newOrder.OrderId;
                        newItems.Add(subOrderDetail);
                        this.OrderDetailRepository.Update(subOrderDetail);
                    }
                }

                this.OrderDetailRepository.Update(orderDetail);
            }

            // The old order is loaded and saved first, with Properties reset to an empty list and
            // totals recomputed. GeneratePrintData reads this view model, so it has to run while
            // the old order is still current, before the swap below.
            this.Items = oldOrder.OrderDetails.ToList();
            this.Order = oldOrder;
            this.Order.Properties = new List<OrderProperty>();
            this.UpdateCalculation();
            this.Order.MetaFieldsModel.UpdateOccupyingTable();
            await this.SaveCart(true, true, false, true, true);

            OrderData orderData = this.AppViewModel.GeneratePrintData(this);
            // The sync is called without await, so the swap to the new order goes on while it
            // runs.
            SyncOrderAndTransactionAsync(false, orderData);
            this.Items = newItems.ToList();
            this.Order = newOrder;
            this.Order.Properties = new List<OrderProperty>();
            this.UpdateCalculation();
            this.Order.MetaFieldsModel.UpdateOccupyingTable();
            await this.SaveCart(true, false, false, true, true);

            // In restaurant mode, the cart is cleared and SaveCart is raised on this instance
            // after both orders are saved.
            if (this.IsRestaurant())
            {
                this.ExecuteClearCart(true);
                OnPropertyChanged("SaveCart");
            }

            this.AddLog("Transfer item");

            return true;
        }

        /// <summary>
        /// Splits selected items of a bill into a new order. With UseCustomerInsteadOfFillTable,
        /// the customer is copied and the old order's pax stays unchanged. Otherwise, the old pax
        /// drops by the split count. Example: old pax 4 with 1 split gives 3 and 1, or 4 and 1
        /// under the customer setting. Unlike TransferItem, UpdateOccupyingTable is not called
        /// here.
        /// </summary>
        public async void SplitBill(SplitBillModel item)
        {
            OrderViewModel mainOrderViewModel = Container.Current.Resolve<OrderViewModel>();
            if (mainOrderViewModel.ActivityPresenter != null)
            {
                mainOrderViewModel.ActivityPresenter.Show("Processing");
            }

            Order oldOrder = item.Order;
            Order newOrder = this.GenerateNewOrder();
            // The new order gets a copy of the old order's MetaFieldsModel, so setting SplitFrom and
            // NumberOfPerson here leaves what the old order's model holds.
            newOrder.MetaFieldsModel = SimpleJson.DeserializeObject<MetaFieldsModel>(SimpleJson.SerializeObject(oldOrder.MetaFieldsModel));
            newOrder.MetaFieldsModel.SplitFrom = oldOrder.OrderId;
            newOrder.MetaFieldsModel.Update(newOrder, "MetaFields");
            if (this.CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable)
            {
                newOrder.CustomerId = oldOrder.CustomerId;
            }
            else
            {
                oldOrder.MetaFieldsModel.NumberOfPerson = oldOrder.MetaFieldsModel.NumberOfPerson - item.NumberOfPerson;
            }
            
            newOrder.MetaFieldsModel.NumberOfPerson = item.NumberOfPerson;

            List<OrderDetail> newItems = new List<OrderDetail>();
            // Same re-pointing as in TransferItem: each detail and its OrderDetails1 children move
            // to the new order and are marked updated.
            foreach (OrderDetail orderDetail in item.ItemToSplit)
            {
                orderDetail.OrderId = newOrder.OrderId;
                newItems.Add(orderDetail);

                if (orderDetail.OrderDetails1 != null && orderDetail.OrderDetails1.Count > 0)
                {
                    foreach (OrderDetail subOrderDetail in orderDetail.OrderDetails1)
                    {
                        subOrderDetail.OrderId = newOrder.OrderId;
                        newItems.Add(subOrderDetail);
                        this.OrderDetailRepository.Update(subOrderDetail);
                    }
                }

                this.OrderDetailRepository.Update(orderDetail);
            }

            // Same sequence as TransferItem: save the old order, build print data and start the
            // sync while it is current, then swap in and save the new order.
            this.Items = oldOrder.OrderDetails.ToList();
            this.Order = oldOrder;
            this.Order.Properties = new List<OrderProperty>();
            this.UpdateCalculation();
            await this.SaveCart(true, true, false, true, true);

            OrderData orderData = this.AppViewModel.GeneratePrintData(this);
            SyncOrderAndTransactionAsync(false, orderData);

            this.Items = newItems.ToList();
            this.Order = newOrder;
            this.Order.Properties = new List<OrderProperty>();
            this.UpdateCalculation();
            await this.SaveCart(true, false, false, true, true);

            // The cart is cleared in restaurant mode before logging, and the SaveCart notification
            // then goes to the main view model rather than this instance.
            if (this.IsRestaurant())
            {
                this.ExecuteClearCart(true);
            }

            this.AddLog("Split bill");

            if (this.IsRestaurant())
            {
                mainOrderViewModel.RaisePropertyChange("SaveCart");
            }

            if (mainOrderViewModel.ActivityPresenter != null)
            {
                mainOrderViewModel.ActivityPresenter.Hide();
            }

            if (mainOrderViewModel.ToastPresenter != null && this.Resources != null)
            {
                mainOrderViewModel.ToastPresenter.Show(this.Resources.GetString("TableSplitSuccess"));
            }
        }

        /// <summary>
        /// Asks for confirmation with localized Yes and No actions. On Yes, the table is checked
        /// out, synced with OrderData holding the order and an empty item list, and a
        /// DataChangedEvent for the order is published so subscribers can refresh.
        /// </summary>
        public void CheckOut(Order order)
        {
            string yes = this.Resources.GetString("Yes");
            string no = this.Resources.GetString("No");
            string[] actions = new[] { yes, no };
            this.MessagePresenter.Show(string.Format(this.Resources.GetString("CheckoutTableWithName"), order.MetaFieldsModel.TableAlias),
                this.Resources.GetString("Confirmation"), actions, async resultIndex =>
                {
                    // resultIndex indexes actions, so the chosen text is compared with the
                    // localized Yes string.
                    if (actions[resultIndex] == yes)
                    {
                        await this.CheckOutTable(order);

                        OrderData orderData = new OrderData();
                        orderData.Order = order;
                        orderData.Items = new List<OrderDetail>();
                        await AppViewModel.SyncPooOrderAndTransaction(false, orderData);

                        EventAggregator.Default.Publish<DataChangedEvent<Order>, Order>(order);
                    }
                }, 300);
        }

        /// <summary>
        /// Only orders with status "completed" may be checked out; otherwise the message goes to
        /// the passed viewModel's presenter and nothing else runs.
        /// </summary>
        public void CheckOut(Order order, ViewModelBase viewModel)
        {
            if (order.Status != "completed")
            {
                viewModel.MessagePresenter.Show(this.Resources.GetString("CannotCheckOutTable"), 300);
                return;
            }

            this.CheckOut(order);
            AppViewModel.AddActivityLog("Check out " + order.MetaFieldsModel.TableAlias, "Table layout", "Order", order.OrderId);
        }

        /// <summary>
        /// Set to true only by ViewOrder when it goes straight to payment; otherwise it defaults to
        /// false.
        /// </summary>
        public bool IsCheckoutFromTableLayout { get; set; } = false;

        /// <summary>
        /// Loads the order into the cart and rebuilds PaymentMethods from its stored transactions,
        /// so payments already made appear again. Each method is marked FromMakePayment and keeps
        /// its TransactionId. If the stored order has no transactions, PaymentMethods is left as
        /// RetrieveCart set it.
        /// </summary>
        public async void ViewOrder(Order order, bool goToPayment = false)
        {
            await this.RetrieveCart(order);

            if (this.IsFnB())
            {
                this.UpdatePayAndSendToKitchennVisibility(true);
            }

            string[] expand = new[] { "Transactions" };
            Order orderRetrieved = await this.StreamlineOrderRepository.GetSingleAsync(order.OrderId, expand);
            if (orderRetrieved != null && orderRetrieved.Transactions != null && orderRetrieved.Transactions.Count > 0)
            {
                List<PaymentMethod> paymentMethods = new List<PaymentMethod>();
                TransactionViewModel transactionViewModel = new TransactionViewModel();
                foreach (var transaction in orderRetrieved.Transactions)
                {
                    // Named gateways map to payment types built by TransactionViewModel.
                    // "external_credit" gets a newly built PaymentType with a new Guid each time
                    // this runs. Any other gateway reuses the transaction's own PaymentType.
                    if (transaction.Gateway == "cash")
                    {
                        paymentMethods.Add(new PaymentMethod(this, transactionViewModel.CreateCashPayment(), transaction.Amount, "cash") {FromMakePayment=true, TransactionId= transaction.TransactionId});
                    }
                    else if (transaction.Gateway == "account_balance")
                    {
                        paymentMethods.Add(new PaymentMethod(this, transactionViewModel.CreateOnAccountPayment(), transaction.Amount, "cash") { FromMakePayment = true, TransactionId = transaction.TransactionId });
                    }
                    else if (transaction.Gateway == "cyletec_pay")
                    {
                        paymentMethods.Add(new PaymentMethod(this, transactionViewModel.CreatecyleTecPayment(), transaction.Amount, "cash") { FromMakePayment = true, TransactionId = transaction.TransactionId });
                    }
                    else if (transaction.Gateway == "external_credit")
                    {
                        PaymentType paymentType = new PaymentType();
                        paymentType.PaymentTypeId = Guid.NewGuid();
                        paymentType.Name = "External Credit";
                        paymentType.Gateway = "external_credit";
                        paymentMethods.Add(new PaymentMethod(this, paymentType, transaction.Amount, "cc_master") { FromMakePayment = true, TransactionId = transaction.TransactionId });
                    }
                    else
                    {
                        paymentMethods.Add(new PaymentMethod(this, transaction.PaymentType, transaction.Amount, "cash") {FromMakePayment=true, TransactionId= transaction.TransactionId });
                    }
                }

                this.Order.PaymentMethods = paymentMethods;
            }

            // By default, the method navigates to checkout, which also sets IsFromTableLayout.
            // Going to payment sets IsCheckoutFromTableLayout instead.
            if (!goToPayment)
            {
                this.NavigateToCheckout();
            }
            else
            {
                this.IsCheckoutFromTableLayout = true;
                GoToPayment();
            }
        }

        /// <summary>
        /// Loads the order's details into the cart and computes totals. Web-channel orders also
        /// call GetPriceFromServer after the local calculation and before the print call.
        /// </summary>
        public async void PrintBill(Order order)
        {
            await this.LoadOrderDetails(order);
            this.PopulateItems(order.OrderDetails.ToList());
            this.Order = order;
            this.UpdateCalculation();
            if (this.Order.Channel == "web")
            {
                await this.GetPriceFromServer(order);
            }

            this.AppViewModel.PrintBill(1);
        }

        public void NavigateToCheckout()
        {
            this.IsFromTableLayout = true;
            this.AppViewModel.NavigationViewModel.NavigateToCheckOut();
        }

        /// <summary>
        /// Delegates to the navigation view model and, unlike NavigateToCheckout, changes no flag
        /// here.
        /// </summary>
        public void NavigateToTableLayout()
        {
            this.AppViewModel.NavigationViewModel.NavigateToTableLayout();
        }

        public void NavigateToAcceptPayment()
        {
            this.AppViewModel.NavigationViewModel.NavigateToAcceptPayment();
        }
    }
}
