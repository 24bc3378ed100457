/*
 * Builds and prepares point-of-sale orders for the order view model. A new sale starts in
 * CreateNewOrder, which resets the running totals and the cart, takes a draft order from
 * GenerateNewOrder, then applies tax, server, kitchen and customer-display updates.
 * GenerateOrderReference later numbers an order from a counter kept in a local text file, or from
 * the last saved order when the file yields nothing, using the base number, prefix and suffix in
 * CommerceAppSettings.StoreSettings, which ReloadStoreSetting replaces. Other methods query unpaid
 * drafts and unassigned completed orders, decide which line-item edit actions are enabled, split a
 * line, and keep a record of voided lines. Shared state lives in CommerceAppSettings,
 * AppViewModel, Order and Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices;
using cyleTec.Models;
using cyleTec.Services;
using CommerceModelBaseExtensions = cyleTec.DomainModels.Commerce.ModelBaseExtensions;

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
    {
        /// <summary>
        /// Returns the distinct OrderIds of completed orders that have at least one top-level,
        /// non-deleted, non-cancelled detail created on or after start with no ServerId set.
        /// </summary>
        public async Task<List<Guid>> GetUnassignedServerOrder(DateTime start)
        {
            // Four filters are combined: created since start, no server, no parent detail (so only
            // top-level lines count), and not deleted.
            var selectParam = new SelectParameter();
            selectParam.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("CreatedDate", FilterOperator.IsGreaterThanOrEqualTo, start));
            selectParam.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ServerId", FilterOperator.IsEqualTo, null));
            selectParam.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ParentOrderDetailId", FilterOperator.IsEqualTo, null));
            selectParam.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            // Including "Order" loads each detail's parent order, which the status check below
            // reads; a detail whose Order is null is skipped.
            selectParam.QueryDescriptor.Includes.Add("Order");
            var result = (await StreamlineOrderDetailRepository.GetAllAsync(selectParam)).Items.ToList();
            var orderIds = new List<Guid>();
            if (result != null && result.Count > 0)
            {
                foreach (var orderDetail in result)
                {
                    // Both spellings of the cancelled status are excluded, so a detail marked
                    // either "cancel" or "cancelled" never contributes its order.
                    if (orderDetail.FulfillmentStatus != "cancel" && orderDetail.FulfillmentStatus != "cancelled")
                    {
                        // Several details of one order come back from the query; this check keeps
                        // each OrderId once, so three qualifying lines of one order yield a single
                        // id.
                        if (!orderIds.Contains(orderDetail.OrderId))
                        {
                            if (orderDetail.Order != null)
                            {
                                // Only orders whose status is "completed" are returned, even
                                // though the detail-level filters have already passed.
                                if (orderDetail.Order.Status == "completed")
                                {
                                    orderIds.Add(orderDetail.OrderId);
                                }
                            }
                        }
                    }
                }
            }
            return orderIds;
        }
        
        /// <summary>
        /// List all unpaid orders
        /// </summary>
        public async Task<List<Order>> GetUnpaidOrders(bool useDateFilter, bool includeOrderDetails=false)
        {   
            // An unpaid order here is one with Status "draft" that is not deleted; its
            // OrderDetails are eager-loaded only when includeOrderDetails is true.
            SelectParameter selectParam = new SelectParameter();
            selectParam.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Status", FilterOperator.IsEqualTo, "draft"));
            selectParam.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));

            if(includeOrderDetails)
            {selectParam.QueryDescriptor.Includes.Add("OrderDetails");}

            if (useDateFilter)
            {
                // The day window is read from the OrderViewModel resolved from the container and
                // added to today as days, so a DateFilter of -7 keeps orders created after
                // midnight seven days ago.
                var orderViewModel = Container.Current.Resolve<OrderViewModel>();
                if (orderViewModel != null)
                {
                    selectParam.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("CreatedDate", FilterOperator.IsGreaterThan, DateTime.Today.AddDays(orderViewModel.DateFilter)));
                }
            }

            var fetchData = await OrderRepository.GetAllAsync(selectParam);

            try
            {
                var hasAnnomaly = false;

                // The loop walks a ToList copy so that removing orders from fetchData.Items during
                // the loop does not disturb the enumeration.
                foreach (var pooOrder in fetchData.Items.ToList())
                {
                    // Orders flagged by AppViewModel.CheckOrder are dropped from the result and
                    // mark that the repository needs saving.
                    if (await AppViewModel.CheckOrder(pooOrder))
                    {
                        fetchData.Items.Remove(pooOrder);
                        hasAnnomaly = true;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(pooOrder.MetaFields))
                        {
                            // Take-away orders are also dropped, found by a plain substring match
                            // for "take_away" in the raw MetaFields text; these do not trigger a
                            // save.
                            if (pooOrder.MetaFields.Contains("take_away"))
                            {
                                fetchData.Items.Remove(pooOrder);
                            }
                        }
                    }
                }

                // SaveChangesAsync runs only when at least one order was flagged by CheckOrder;
                // any exception in the loop or the save is swallowed and the list is returned as
                // filtered so far.
                if (hasAnnomaly)
                {
                    await OrderRepository.SaveChangesAsync();
                }
            }
            catch
            {
            }
            

            return fetchData.Items.ToList();
        }

        /// <summary>
        /// Fills OutletId from the signed-in account only when it is Guid.Empty; an order that
        /// already has an outlet keeps it.
        /// </summary>
        public void CheckOrderOutletId(Order order)
        {            
            if (order.OutletId == Guid.Empty)
            {
                order.OutletId = Guid.Parse(GetOutletId());
            }
        }

        /// <summary>
        /// Reads the "OutletId" account property as a string; with no account it returns
        /// Guid.Empty's string form, so callers that Guid.Parse the result still get a parsable
        /// value.
        /// </summary>
        public string GetOutletId()
        {
            var account = AccountService.GetAccount();
            if (account != null)
            {
                return account.GetProperty("OutletId");
            }
            return Guid.Empty.ToString();
        }

        /// <summary>
        /// Hands out a per-day queue number: the counter restarts at 1 on the first order of a new
        /// day and otherwise increments, then QueueTime is stamped so the next call compares
        /// against today.
        /// </summary>
        public void GetPosOrderQueueNumber(Order order, PosQueueSetting queueSetting)
        {
            // Example: QueueTime yesterday with OrderQueueNumber 42 gives 1; QueueTime earlier
            // today with 5 gives 6. The queue setting is only changed in memory here.
            if (DateTime.Now.Date != queueSetting.QueueTime.Date)
            {
                queueSetting.OrderQueueNumber = 1;
            }
            else
            {
                queueSetting.OrderQueueNumber = queueSetting.OrderQueueNumber + 1;
            }

            queueSetting.QueueTime = DateTime.Now;

            // The number is written into the order's metadata model; it is not serialized back
            // into MetaFields by this method.
            order.MetaFieldsModel.QueueNumber = queueSetting.OrderQueueNumber;
        }

        /// <summary>
        /// Reloads the store setting for the account's StoreId and replaces
        /// CommerceAppSettings.StoreSettings, which GenerateNewOrder and GenerateOrderReference
        /// read later.
        /// </summary>
        public async Task ReloadStoreSetting()
        {            
            try
            {
                string storeId = CommerceAppSettings.Account.GetProperty("StoreId");

                var selectParam = new SelectParameter();
                // Including "Store" loads the related store together with the setting in the same
                // query.
                selectParam.QueryDescriptor.Includes.Add("Store");
                selectParam.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("StoreId", FilterOperator.IsEqualTo, storeId));

                var storeSettingRepository = Container.Current.Resolve<IStoreSettingRepository>();

                // Only the first matching setting is used; when none matches, StoreSettings
                // becomes null, and later orders fall back to default tax, currency and numbering.
                StoreSetting getStoreSetting = (await storeSettingRepository.GetAllAsync(selectParam)).Items.FirstOrDefault();

                CommerceAppSettings.StoreSettings = getStoreSetting;

                if (CommerceAppSettings.StoreSettings != null)
                {
                    // When prices include tax, the current order is switched to tax-inclusive;
                    // this path only ever sets TaxInclusive to true and never clears it.
                    if (CommerceAppSettings.StoreSettings.TaxSettingModel.IsIncludeTaxInPrice)
                    {
                        if (Order != null)
                        {
                            if(!Order.TaxInclusive)
                            {
                                Order.TaxInclusive = true;
                            }
                        }
                    }                   
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Builds an unsaved "draft" order for the "pos" channel with a new OrderId, Number -1, the
        /// account's outlet, the active cashier, and current timestamps. It also clears the promo
        /// flags, the bill acceptor data and Outstanding, so a new sale starts from zero.
        /// </summary>
        public Order GenerateNewOrder()
        {
            ApplyPaymentPromo = false;
            DisablePromoWithUsageLimit = false;

            User currentLoginUser = AppViewModel.ActiveUser;
            string outletId = GetOutletId();

            Order newOrder = new Order();

            newOrder.Status = "draft";
            newOrder.OrderId = Guid.NewGuid();
            // Guid.Parse throws if the account's OutletId property is not in guid format, so
            // account data must hold a valid guid here.
            newOrder.OutletId = Guid.Parse(outletId);
            newOrder.Number = -1;

            // Without loaded StoreSettings, TaxInclusive and Currency keep the Order type's
            // defaults.
            if (CommerceAppSettings.StoreSettings != null)
            {
                newOrder.TaxInclusive = CommerceAppSettings.StoreSettings.TaxSettingModel.IsIncludeTaxInPrice;
            }           
            
            newOrder.OrderDate = DateTime.Now;

            // CreatedBy, ModifiedBy and CashierId are each set only when a user is signed in;
            // otherwise they stay unset.
            if (currentLoginUser != null)
            {
                newOrder.CreatedBy = currentLoginUser.UserName;
            }

            newOrder.CreatedDate = DateTime.Now;

            if (currentLoginUser != null)
            {
                newOrder.ModifiedBy = currentLoginUser.UserName;
            }

            newOrder.ModifiedDate = DateTime.Now;
            newOrder.IsDeleted = false;
            
            newOrder.Properties = new List<OrderProperty>();
            
            if (currentLoginUser != null)
            {
                newOrder.CashierId = currentLoginUser.UserId;
            }

            if (CommerceAppSettings.StoreSettings != null)
            {
                newOrder.Currency = CommerceAppSettings.StoreSettings.Currency;
            }
            
            newOrder.Channel = "pos";
            
            if (CommerceAppSettings.GeneralSettings != null)
            {
                // The default order status from general settings goes into the metadata model
                // rather than into Order.Status, which stays "draft".
                newOrder.MetaFieldsModel.Status = CommerceAppSettings.GeneralSettings.DefaultOrderStatus.Value;
            }

            newOrder.MetaFieldsModel.Version = AppViewModel.GooglePlayVersion;
            // Update writes the metadata model back into the order's "MetaFields" property, so
            // later readers of that text see the status and version set above.
            CommerceModelBaseExtensions.Update(newOrder.MetaFieldsModel, newOrder, "MetaFields");

            // A fresh BillAcceptorData replaces the previous sale's cash-acceptor state on the
            // shared AppViewModel.
            AppViewModel.BillAcceptorData = new BillAcceptorData();

            // workaround to set the SRA print default value to '0'
            if (CommerceAppSettings.GeneralSettings != null)
            {
                // When receipts are not printed automatically, PrintReceiptCount is set to 0 and
                // the metadata is written back again, because the earlier Update ran before this
                // change.
                if (CommerceAppSettings.GeneralSettings.PrintReceiptAutomatically == false)
                {
                    newOrder.MetaFieldsModel.PrintReceiptCount = 0;
                    CommerceModelBaseExtensions.Update(newOrder.MetaFieldsModel, newOrder, "MetaFields");
                }
            }

            Outstanding = 0;

            return newOrder;
        }

        /// <summary>
        /// Discards pending entity changes in the "Default" container and, in F&amp;B mode, also in
        /// the "Poo" container; a container that does not resolve is skipped.
        /// </summary>
        public void RejectContainerChanges()
        {
            //revert current all changes
            IEntityContainer currentContainer = Container.Current.Resolve<IEntityContainer>("Default");
            if (currentContainer != null)
            {
                currentContainer.RejectChanges();
            }
            
            if (this.IsFnB())
            {
                IEntityContainer pooContainer = Container.Current.Resolve<IEntityContainer>("Poo");
                if (pooContainer != null)
                {
                    pooContainer.RejectChanges();
                }
            }
        }

        /// <summary>
        /// Starts a new sale: resets payment totals and the cart, creates the draft order, then
        /// refreshes tax, server and kitchen controls, bindings and the customer display.
        /// </summary>
        public void CreateNewOrder()
        {
            // FulfillOrderAutomatically follows the general setting when one is loaded and
            // defaults to true when the settings or general settings are missing.
            if (CommerceAppSettings != null)
            {
                if (CommerceAppSettings.GeneralSettings != null)
                {
                    FulfillOrderAutomatically = CommerceAppSettings.GeneralSettings.FulfillOrderAutomatically;
                }
                else
                {
                    FulfillOrderAutomatically = true;
                }
            }
            else
            {
                FulfillOrderAutomatically = true;
            }
            
            TotalPayed = 0;
            Remaining = 0;
            Change = 0;
            TotalPrice = 0;
            SubtotalPrice = 0;
            // A new collection replaces Items instead of clearing the old one, so any list bound
            // to the previous collection stops receiving updates.
            Items = new System.Collections.ObjectModel.ObservableCollection<OrderDetail>();
            // Order is assigned before the steps below, which read the new order through this
            // property.
            Order = GenerateNewOrder();


            var ecoSysListing = Container.Current.Resolve<AppEcosystemListing>();

            // Server commands are refreshed only when the ecosystem listing reports its service as
            // enabled.
            if (ecoSysListing.ServiceEnable)
            {
                UpdateServerCanExecute();
            }
            
            UpdateTax();
            
            if (this.IsFnB())
            {
                UpdatePayAndSendToKitchennVisibility(false);
            }

            // The "Order" change notice is raised once, after tax and kitchen visibility have been
            // updated, so bindings read the fully prepared order.
            OnPropertyChanged("Order");

            // With a customer display attached, a receipt model is built for the empty order and
            // shown under the "ORDER" mode.
            if (AppViewModel.CustomerDisplayDevice != null)
            {
                Order.OrderReceiptModel = GenerateOrderReceiptModel(null);
                AppViewModel.UpdateCustomerDisplay(Order.OrderReceiptModel, "ORDER");
            }

            if (CommerceAppSettings != null)
            {
                if (CommerceAppSettings.AdditionalCharges != null)
                {
                    var additionalCharges = CommerceAppSettings.AdditionalCharges.ToList();

                    // Each additional charge is disabled when service charges are turned off in
                    // general settings; with no general settings loaded the charges keep their
                    // current state.
                    foreach (var additionalCharge in additionalCharges)
                    {
                        if (CommerceAppSettings.GeneralSettings != null)
                        {
                            additionalCharge.IsDisabled = !CommerceAppSettings.GeneralSettings.EnableServiceCharge;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Assigns OrderNumber and OrderReference to orderData.Order from a local running counter
        /// and always returns true. Errors at each stage are logged or swallowed so that some
        /// number is always set.
        /// </summary>
        internal async Task<bool> GenerateOrderReference(OrderData orderData)
        {
            // The generator entity holds the counter as text in Data; "1" is the starting value
            // and also the signal, checked below, that no file value was found.
            OrderReferenceGenerator dummyOrder = new OrderReferenceGenerator();
            dummyOrder.Data = "1";
            dummyOrder.OrderReferenceGeneratorId = -1;

            //initialize repository
            SimpleLocalRepository repository = new SimpleLocalRepository();
            Type orderReferenceGeneratorType = typeof(OrderReferenceGenerator);

            // The base number from store settings is added to the counter; it stays 0 when store
            // settings or OrderFormatBaseNumber are missing.
            int orderFormatBaseNumber = 0;

            if (CommerceAppSettings.StoreSettings != null)
            {
                if (CommerceAppSettings.StoreSettings.OrderFormatBaseNumber != null)
                {
                    orderFormatBaseNumber = (int)CommerceAppSettings.StoreSettings.OrderFormatBaseNumber.Value;
                }
            }

            try
            {
                // The counter file lives in public local storage; its stored value plus one
                // becomes the next counter, so a file holding "2" gives Data "3".
                var localFiles = await MobileService.LocalStorage.GetFilesAsync("order_reference_generator.txt", LocalFolderKind.Public);

                if (localFiles != null && localFiles.Count > 0)
                {
                    foreach (var localFile in localFiles)
                    {
                        string orderID = await MobileService.LocalStorage.ReadTextFileAsync(localFile.FullName, LocalFolderKind.Public);
                        // Non-numeric file text makes Convert.ToInt32 throw; the catch below logs
                        // it and Data keeps its last value, usually "1".
                        int newOrderID = Convert.ToInt32(orderID) + 1;

                        dummyOrder.Data = newOrderID.ToString(); 
                    }
                } 
            }
            catch (Exception ex)
            {
                Logger.Error("GenerateOrderReference | Error when generating order reference from file", ex);
            }


            // this part of the code is purposely to make sure that user not copying the txt file
            // since different machine will have different id and order no                   
            try
            {
                // The database is consulted only while Data is still "1", which also happens when
                // the file holds "0".
                if (dummyOrder.Data == "1")
                {
                    // The last order saved for this register gives the counter: with OrderNumber
                    // 250 and base 247, Data becomes "4", so the next number is 251.
                    Order order = await repository.GetLastOrder(CommerceAppSettings.RegisterId);

                    if (order != null)
                    {
                        dummyOrder.Data = (order.OrderNumber - orderFormatBaseNumber + 1).ToString();
                    }

                    //Menggunakan data POO
                    if (order == null && AppViewModel.PointOfSaleDevice != null)
                    {
                        string _previousOrder = CommerceAppSettings.RegisterDeviceId + "-";

                        order = await repository.GetLastOrderForPoo(_previousOrder);

                        if (order != null)
                        {
                            dummyOrder.Data = (order.OrderNumber - orderFormatBaseNumber + 1).ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {               
                // this part will be executed when user are running this app for the first time.
                // ensuring the synchronization column exist in the table
                if (ex.Message.Contains("__LastSyncDate"))
                {
                    // in case the table is actually newly created
                    try
                    {
                        await repository.EnsureSynchronizationColumnsAsync(orderReferenceGeneratorType);
                        await repository.InsertAsync(dummyOrder, false);
                    }
                    catch (Exception e)
                    {                        
                        Logger.Error("GenerateOrderReference | Error after ensuring synchronization columns", e);
                    }
                }
                else if (ex.Message.ToLower().Contains("corrupt"))
                {
                    AppViewModel.SendCorruptData();
                }
                else
                {
                    Logger.Error("GenerateOrderReference | Error when generating order reference generator id", ex);
                }
            }


            // finalize the format
            try
            {                
                // Prefix and suffix stay empty when store settings are missing, and that case is
                // logged as an error.
                string prefix = string.Empty;
                string suffix = string.Empty;

                if (CommerceAppSettings.StoreSettings != null)
                {
                    prefix = CommerceAppSettings.StoreSettings.OrderFormatRegisterPrefix;
                    suffix = CommerceAppSettings.StoreSettings.OrderFormatRegisterSuffix;
                }
                else
                {
                    Logger.Error("GenerateOrderReference | Error when generating order number. CommerceAppSettings.StoreSettings is NULL");
                }

                // 14094(register id)-(order reference generator id)+ order format base number i.e 14096-2 + 247
                int id = dummyOrder.OrderReferenceGeneratorId;

                try
                {
                    // If Data cannot be parsed, id keeps OrderReferenceGeneratorId, -1, so with
                    // base 247 the number would be 246.
                    id = Convert.ToInt32(dummyOrder.Data);
                }
                catch
                {
                }

                // Example: base 247 and Data "4" give 251; with prefix "P" and device id "7" the
                // reference becomes "P7-251", plus "-" and the suffix when one is set.
                int formattedOrderReferencenumber = orderFormatBaseNumber + id;
                string formattedOrderReference = string.Empty;

                formattedOrderReference = prefix + CommerceAppSettings.RegisterDeviceId + "-" + formattedOrderReferencenumber.ToString();

                // The suffix and its dash are appended only when the suffix is non-empty; the
                // prefix is joined with no separator.
                if (!String.IsNullOrEmpty(suffix))
                {
                    formattedOrderReference = formattedOrderReference + "-" + suffix;
                }

                orderData.Order.OrderNumber = formattedOrderReferencenumber;
                orderData.Order.OrderReference = formattedOrderReference;


                // try to save to text file.
                try
                {
                    // The raw counter in Data is saved, not the base-adjusted number, so the next
                    // call adds one to it; a failed write is ignored and the next call falls back
                    // to the database.
                    await MobileService.LocalStorage.WriteTextFileAsync(dummyOrder.Data, "order_reference_generator.txt", LocalFolderKind.Public, FileWriteMode.Overwrite);
                }
                catch (Exception)
                {   
                }
            }
            catch (Exception ex)
            {
                Logger.Error("GenerateOrderReference | Error when finalizing order reference format.", ex);
            }

            return true;
        }

        /// <summary>
        /// Copies the outlet tax from settings into AppliedTax and, when one exists, its rate into
        /// Tax; with none, Tax keeps its previous value.
        /// </summary>
        internal void UpdateTax()
        {
            AppliedTax = CommerceAppSettings.OutletTax;

            if (AppliedTax != null)
            {
                Tax = AppliedTax.TaxRate;
            }
        }

        /// <summary>
        /// Public entry point that forwards to OnPropertyChanged so other callers can raise change
        /// notices for this view model.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Decides whether a line-item edit action is enabled. Actions are matched against
        /// localized resource strings. Anything that is not an EditingParameter is refused; outside
        /// F&amp;B only Split is restricted.
        /// </summary>
        protected override bool CanExecuteEditAction(object parameter)
        {
            if(parameter is EditingParameter)
            {
                var eParam = parameter as EditingParameter;

                var item = eParam.Item as OrderDetail;

                //for fnb
                if (this.IsFnB())
                {
                    // In F&B mode a non-OrderDetail item is refused, and so is a line with a
                    // Modifier for every action; actions not listed below are allowed.
                    if (eParam.Item is OrderDetail)
                    {
                        if (item.Modifier != null)
                        {
                            return false;
                        }
                        else
                        {
                            // Undo on a new order is allowed unless the line is "send_to_kitchen".
                            // On a saved order the line's status must differ from its loaded
                            // status and the line must be dine-in, and it must either have had a
                            // loaded status or now not be "send_to_kitchen".
                            if (eParam.CustomAction == Resources.GetString("Undo"))
                            {                                
                                //new item
                                if (Order.EntityAspect.EntityState == Intersoft.Fensalix.Data.EntityState.New)
                                {
                                    if (item.FulfillmentStatus != "send_to_kitchen")
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    if (item.FulfillmentStatus != item.FulfillmentStatusWhenLoaded)
                                    {
                                        if (item.StatusProcessed == ExpressOrderTypeListViewModel.DineIn.Value)
                                        {
                                            if (item.FulfillmentStatusWhenLoaded != null || item.FulfillmentStatus != "send_to_kitchen")
                                            {
                                                return true;
                                            }
                                        }
                                    } 
                                }                                
                                
                                return false;                                
                            }
                            else if (eParam.CustomAction == Resources.GetString("Void"))
                            {
                                if (item.FulfillmentStatus == "cancel")
                                {
                                    return false;
                                }
                                else
                                {
                                    if (Order.EntityAspect.EntityState == Intersoft.Fensalix.Data.EntityState.New)
                                    {
                                        if (item.FulfillmentStatus == "send_to_kitchen")
                                        {
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        //old item that have not been sent to kitchen yet.
                                        if (item.FulfillmentStatusWhenLoaded == null && item.FulfillmentStatus == "send_to_kitchen")
                                        {
                                            return true;
                                        }

                                        //else, compare with the FulfillmentStatusWhenLoaded
                                        if (item.FulfillmentStatus == item.FulfillmentStatusWhenLoaded)
                                        {
                                            //is fulfill, then settings should override
                                            if (item.FulfillmentStatus == "fulfill")
                                            {
                                                //if true, then useroperation mode will be cater for
                                                if (CommerceAppSettings.GeneralSettings.CanModifyAfterDone == true || this.IsRestaurant())
                                                {
                                                    return true;
                                                }
                                            }
                                            else
                                            {
                                                //not fulfill, additional control by settings is not required to disable void.
                                                return true;
                                            }
                                        }
                                    }                                    

                                    return false;
                                }
                            }
                            else if (eParam.CustomAction == Resources.GetString("Split"))
                            {
                                if (item.FulfillmentStatus == "fulfill" && item.Quantity > 1)
                                {
                                    if (Order != null)
                                    {
                                        if (Order.MetaFieldsModel.OnlineOrderState == null)
                                        {
                                            return true;
                                        }                                        
                                    }                                    
                                }

                                return false;                                
                            }
                            else if (eParam.CustomAction == Resources.GetString("Done"))
                            {                                
                                if (item.FulfillmentStatus == "cancel")
                                {
                                    return false;
                                }
                                else
                                {
                                    //new item
                                    if (Order.EntityAspect.EntityState == Intersoft.Fensalix.Data.EntityState.New)
                                    {
                                        if (item.FulfillmentStatus == "send_to_kitchen")
                                        {
                                            if (item.StatusProcessed == ExpressOrderTypeListViewModel.DineIn.Value)
                                            {
                                                return true;
                                            }
                                        }                                              
                                    }
                                    else
                                    {
                                        if (item.FulfillmentStatus == item.FulfillmentStatusWhenLoaded)
                                        {
                                            if (item.FulfillmentStatus != "fulfill")
                                            {
                                                if (item.StatusProcessed != "later")
                                                {
                                                    if (item.StatusProcessed == ExpressOrderTypeListViewModel.DineIn.Value)
                                                    {
                                                        return true;
                                                    } 
                                                }
                                            }
                                        }
                                    }
                                }                              

                                return false;
                            }
                            else if (eParam.CustomAction == Resources.GetString("Refire"))
                            {
                                if (Order.EntityAspect.EntityState == Intersoft.Fensalix.Data.EntityState.New)
                                {
                                    return false;
                                }
                                else
                                {
                                    if (item.FulfillmentStatus == item.FulfillmentStatusWhenLoaded)
                                    {
                                        if (item.FulfillmentStatus == "fulfill")
                                        {
                                            if (item.StatusProcessed == ExpressOrderTypeListViewModel.DineIn.Value)
                                            {
                                                return true;
                                            }
                                        }
                                    }
                                }
                                
                                return false;                                
                            }
                            else if (eParam.CustomAction == Resources.GetString("Fire"))
                            {
                                if (Order.EntityAspect.EntityState == Intersoft.Fensalix.Data.EntityState.New)
                                {
                                    return false;
                                }
                                else
                                {
                                    if (item.FulfillmentStatus == item.FulfillmentStatusWhenLoaded)
                                    {
                                        if (item.FulfillmentStatus == "later" || item.FulfillmentStatus == "cancel")
                                        {
                                            if (item.StatusProcessed == ExpressOrderTypeListViewModel.DineIn.Value)
                                            {
                                                return true;
                                            }
                                        }
                                    } 
                                }
                                
                                return false;
                            }
                            else if (eParam.CustomAction == Resources.GetString("Later"))
                            {
                                if (Order.EntityAspect.EntityState == Intersoft.Fensalix.Data.EntityState.New)
                                {
                                    if (item.FulfillmentStatus == "send_to_kitchen")
                                    {
                                        if (item.StatusProcessed == ExpressOrderTypeListViewModel.DineIn.Value)
                                        {
                                            return true;
                                        }
                                    }                                        
                                }
                                else
                                {
                                    //old item that have not been sent to kitchen yet.
                                    if (item.FulfillmentStatusWhenLoaded == null && item.FulfillmentStatus == "send_to_kitchen")
                                    {
                                        return true;
                                    }

                                    return false;
                                }
                                
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Outside F&B, every item and action is allowed except Split, which needs
                    // quantity above 1.
                    if (eParam.Item is OrderDetail)
                    {
                        if (eParam.CustomAction == Resources.GetString("Split"))
                        {
                            if (item.Quantity > 1)
                            {
                                return true;
                            }

                            return false;
                        }
                        else
                        {
                            return true;
                        }                        
                    }
                    else
                    {
                        return true;
                    }                     
                }
            }

            return false;
        }

        /// <summary>
        /// Moves splitQuantity units into a new line: the original is reduced first, then a clone
        /// with a new OrderDetailId and the split quantity is added. Example: a line of 5 split by
        /// 2 leaves 3 and adds a line of 2.
        /// </summary>
        internal void SplitItem(OrderDetail orderDetail, int splitQuantity)
        {
            ChangeQuantity(orderDetail, orderDetail.Quantity - splitQuantity, false);            

            OrderDetail clone = orderDetail.Clone() as OrderDetail; 
            clone.OrderDetailId = Guid.NewGuid();
            // The clone's tracked changes are accepted right after its new id is set, before
            // Product and Quantity are assigned.
            clone.EntityAspect.AcceptChanges();
            clone.Product = orderDetail.Product;
            clone.Quantity = splitQuantity;

            // The clone joins Order.OrderDetails only when AddNewCart accepts it; if it does not,
            // the original stays reduced.
            if (AddNewCart(clone, false))
            {
                Order.OrderDetails.Add(clone);
            }
        }

        /// <summary>
        /// Every access resolves the repository again; when none is registered, a new
        /// VoidOrderDetailDataRepository built with null is returned.
        /// </summary>
        private IVoidOrderDetailDataRepository VoidOrderDetailDataRepository
        {
            get
            {
                if (Container.Current.CanResolve<IVoidOrderDetailDataRepository>())
                {
                    return Container.Current.Resolve<IVoidOrderDetailDataRepository>();
                }

                return new VoidOrderDetailDataRepository(null);
            }
        }

        /// <summary>
        /// Records a voided line in the void repository. A record that already exists for the same
        /// OrderDetailId is revived by clearing IsDeleted; otherwise a snapshot from
        /// ToVoidOrderDetailData is inserted. As async void, callers cannot await it, and errors
        /// are swallowed.
        /// </summary>
        private async void GenerateVoidOrderDetaliData(OrderDetail orderDetail)
        {
            try
            {
                var cloneData = orderDetail.ToVoidOrderDetailData();

                SelectParameter selectparam = new SelectParameter();    
                selectparam.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("OrderDetailId", FilterOperator.IsEqualTo, orderDetail.OrderDetailId));
                // Only the first record matching the OrderDetailId is used.
                var checkIfExist = (await VoidOrderDetailDataRepository.GetAllAsync(selectparam)).Items.FirstOrDefault();
                if (checkIfExist != null)
                {
                    checkIfExist.IsDeleted = false;
                    VoidOrderDetailDataRepository.Update(checkIfExist);
                    await VoidOrderDetailDataRepository.SaveChangesAsync();
                }
                else
                {
                    VoidOrderDetailDataRepository.Insert(cloneData);
                }
                

                await VoidOrderDetailDataRepository.SaveChangesAsync();
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Soft-deletes the void record for this line by setting IsDeleted, so a later void of the
        /// same line revives it through GenerateVoidOrderDetaliData; nothing happens when no record
        /// exists, and errors are swallowed.
        /// </summary>
        private async void DeleteVoidOrderDetailData(OrderDetail orderDetail)
        {
            try
            {
                SelectParameter selectparam = new SelectParameter();
                selectparam.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("OrderDetailId", FilterOperator.IsEqualTo, orderDetail.OrderDetailId));
                var checkIfExist = (await VoidOrderDetailDataRepository.GetAllAsync(selectparam)).Items.FirstOrDefault();

                if (checkIfExist != null)
                {
                    checkIfExist.IsDeleted = true;
                    VoidOrderDetailDataRepository.Update(checkIfExist);
                    await VoidOrderDetailDataRepository.SaveChangesAsync();
                }
            }
            catch (Exception)
            {
            }
        }        
    }
}
