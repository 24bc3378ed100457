/*
 * Backs a list of saved draft orders that can be reopened. The list comes either from a repository
 * query or from a raw SQLite query, and is kept in step with two remote sources. LoadData builds
 * the list, applies the restaurant or retail filters, optionally prunes orders through
 * AppViewModel.CheckOrder, publishes Items and the status message, and then starts LoadOnlineDraft
 * while OnlineDraftOrderRetreived is false. LoadOnlineDraft works only in retail mode: it fetches
 * drafts through GetDraftOrder under a 30-second cancel timer, merges newer copies into local
 * storage, saves, records the server date and reloads. ExecuteRefreshFromPos sends the listed
 * order ids to AppViewModel, applies the returned changes and new orders, saves, acknowledges the
 * touched ids and reloads.
 */
using System;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.ViewModels;
using System.Collections.Generic;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Services;
using System.Collections.ObjectModel;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using cyleTec.DomainModels.Models;
using System.Text;
using System.Threading.Tasks;
using Intersoft.Fensalix.Data.SQLite;
using App = cyleTec;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Items, FilterItems, SelectedItem, Title and the activity and toast presenters are inherited
    /// members. The methods below read and replace them rather than keeping their own copies.
    /// </summary>
    public class SavedCartViewModel : ListViewModelBase<Order>
    {
        private string _retreivedMessage;
        /// <summary>
        /// True only while GetDraftOrder is waiting on the draft request; both its success path and
        /// its catch reset it.
        /// </summary>
        private bool _isRetreiving;
        /// <summary>
        /// Set by LoadOnlineDraft as soon as a result arrives, even one carrying an error, and
        /// never cleared in this class.
        /// </summary>
        private bool _isRetreived;

        /// <summary>
        /// Written only by LoadData, and only after OnlineDraftOrderRetreived is set; until then it
        /// keeps its previous value.
        /// </summary>
        public string RetreivedMessage
        {
            get { return _retreivedMessage; }
            set
            {
                // Equal values are skipped so no change notification is raised when nothing
                // changed; the two flags below follow the same rule.
                if (_retreivedMessage != value)
                {
                    _retreivedMessage = value;
                    this.OnPropertyChanged(() => RetreivedMessage);
                }
            }
        }

        public bool IsRetreived
        {
            get { return _isRetreived; }
            set
            {
                if (_isRetreived != value)
                {
                    _isRetreived = value;
                    this.OnPropertyChanged(() => IsRetreived);
                }
            }
        }

        public bool IsRetreiving
        {
            get { return _isRetreiving; }
            set
            {
                if (_isRetreiving != value)
                {
                    _isRetreiving = value;
                    this.OnPropertyChanged(() => IsRetreiving);
                }
            }
        }
        /// <summary>
        /// Each access resolves from the container again; when nothing is registered, a new
        /// repository is built with a null argument on every read. The other repository properties
        /// work the same way.
        /// </summary>
        ICustomerRepository CustomerRepository
        {
            get { return Container.Current.CanResolve<ICustomerRepository>() ? Container.Current.Resolve<ICustomerRepository>() : new CustomerRepository(null); }
        }
     
        IPooOrderDetailRepository PooOrderDetailRepository
        {
            get { return Container.Current.CanResolve<IPooOrderDetailRepository>() ? Container.Current.Resolve<IPooOrderDetailRepository>() : new PooOrderDetailRepository(null); }
        }

        IOrderDetailRepository OrderDetailRepository
        {
            get { return Container.Current.CanResolve<IOrderDetailRepository>() ? Container.Current.Resolve<IOrderDetailRepository>() : new OrderDetailRepository(null); }
        }

        /// <summary>
        /// FnB mode uses the IPooOrderRepository, cast so both branches share the IOrderRepository
        /// type; every other mode uses IOrderRepository. The choice is made on each access, not
        /// cached.
        /// </summary>
        IOrderRepository OrderRepository
        {
            get { return this.IsFnB() ?
                (Container.Current.CanResolve<IPooOrderRepository>() ? (IOrderRepository)Container.Current.Resolve<IPooOrderRepository>() : new PooOrderRepository(null)) :
                    (Container.Current.CanResolve<IOrderRepository>() ? Container.Current.Resolve<IOrderRepository>() : new OrderRepository(null));
            }
        }

        IUserRepository UserRepository
        {
            get { return Container.Current.CanResolve<IUserRepository>() ? Container.Current.Resolve<IUserRepository>() : new UserRepository(null); }
        }

        /// <summary>
        /// Uses Resolve alone, with no CanResolve fallback, on every access; the two properties
        /// below do the same.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }
        /// <summary>
        /// Set once an online draft merge finishes, or once an empty result comes back without an
        /// error; while it is false, each LoadData call ends by starting LoadOnlineDraft.
        /// </summary>
        public bool OnlineDraftOrderRetreived { get; set; }

        public DelegateCommand RefreshFromPosCommand { get; set; }

        /// <summary>
        /// The title depends on IsRestaurant(): restaurant mode shows "Open Orders" and every other
        /// mode shows "Select Cart". The command wraps an async void method, so invoking it returns
        /// before the refresh finishes.
        /// </summary>
        public SavedCartViewModel()
        {
            if (!this.IsRestaurant())
                this.Title = "Select Cart";
            else
                this.Title = "Open Orders";
            RefreshFromPosCommand = new DelegateCommand((parameter) => ExecuteRefreshFromPos(parameter));
        }

        
        /// <summary>
        /// Async void, so exceptions are not returned to any caller. The request carries the
        /// creation date of the oldest listed order and every listed order id. The response is
        /// applied only to orders already in Items, plus any NewOrders it lists.
        /// </summary>
        public async void ExecuteRefreshFromPos(object parameter)
        {
            var req = new RefreshOrderFromPosRequest();

            // get all 'draft' orders from local db
            var todayOpenOrders = Items.OrderBy(o => o.CreatedDate).ToList();

            DateTime? lastDateFilter = null;
            // The list is sorted ascending, so the first element is the oldest order. Example:
            // orders created at 09:00 and 11:30 give a DateFilter of 09:00; an empty list leaves
            // DateFilter unset.
            if (todayOpenOrders != null && todayOpenOrders.Any())
            {
                lastDateFilter = todayOpenOrders.FirstOrDefault().CreatedDate;
                req.DateFilter = lastDateFilter;
            }


            // get all order id
            req.OrderIds = new List<Guid>();

            // With no listed orders, the request is still sent, carrying an empty rather than null
            // OrderIds list.
            if (todayOpenOrders != null && todayOpenOrders.Any())
            {
                foreach (Order o in todayOpenOrders)
                {
                    req.OrderIds.Add(o.OrderId);
                }
            }

            // The indicator is shown before the await and hidden at the end, including when the
            // response is null.
            if (ActivityPresenter != null)
            {
                ActivityPresenter.Show();
            }

            // send request order
            var resp = await AppViewModel.RefreshOrderFromPos(req);
            // A null response skips every update, the acknowledgement and the reload.
            if (resp != null)
            {
                // handle error message

                if (!string.IsNullOrEmpty(resp.ErrorMessage))
                {
                    // The error is shown, but processing continues with whatever Orders and
                    // NewOrders the response carries.
                    ToastPresenter.Show(resp.ErrorMessage);
                }

                // needSave records whether any change was staged, so SaveChangesAsync runs once
                // after both loops; updatedOrderIds gathers every changed and every new id for the
                // acknowledgement.
                var needSave = false;
                // lets update the order
                var updatedOrderIds = new List<Guid>();
                if (resp.Orders != null)
                {
                    foreach (var ord in resp.Orders)
                    {
                        // get order in db
                        var currentOrder = todayOpenOrders.FirstOrDefault(o => o.OrderId == ord.OrderId);
                        // Returned orders that are not in the current list are ignored entirely
                        // and not acknowledged.
                        if (currentOrder == null)
                            continue;

                        // The local table id list is serialized to JSON so it can be compared as
                        // text with the response's OccupyingTableIds string. Any textual
                        // difference, including a different id order, counts as a change.
                        var currentOccupyingTable = Intersoft.Fensalix.SimpleJson.SerializeObject(currentOrder.MetaFieldsModel.OccupyingTableId);

                        // A change is staged when status, payment status, occupying tables or the
                        // deleted flag differs; orders matching on all four are left untouched and
                        // not acknowledged.
                        if ((currentOrder != null && currentOrder.Status != ord.OrderStatus) ||
                            currentOrder.PaymentStatus != ord.PaymentStatus ||
                            currentOccupyingTable != ord.OccupyingTableIds ||
                            currentOrder.IsDeleted != ord.IsDeleted)
                        {

                            // The order is read again from the repository by id rather than edited
                            // through the Items instance, and FirstOrDefault re-checks the id on
                            // the result.
                            var param = new SelectParameter();
                            param.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("OrderId", FilterOperator.IsEqualTo, ord.OrderId));

                            var updateOrder = (await OrderRepository.GetAllAsync(param)).Items.ToList().FirstOrDefault(o => o.OrderId == currentOrder.OrderId);
                            // If that read finds nothing, the order is skipped without being saved
                            // or acknowledged.
                            if (updateOrder != null)
                            {
                                // update order status
                                updateOrder.IsDeleted = ord.IsDeleted;
                                // Status, payment status and the deleted flag are copied together
                                // whenever any compared field differed.
                                updateOrder.Status = ord.OrderStatus;
                                updateOrder.PaymentStatus = ord.PaymentStatus;

                                // update order occupying table
                                if (currentOccupyingTable != ord.OccupyingTableIds)
                                {
                                    // The table list is rewritten only on a text mismatch, so
                                    // MetaFields is otherwise not touched.
                                    updateOrder.MetaFieldsModel.OccupyingTableId = Intersoft.Fensalix.SimpleJson.DeserializeObject<List<Guid>>(ord.OccupyingTableIds);
                                    updateOrder.MetaFieldsModel.Update(updateOrder, "MetaFields");
                                }

                                // Only orders that were found again and changed reach the
                                // acknowledgement list.
                                updatedOrderIds.Add(updateOrder.OrderId);

                                needSave = true;
                            }
                        }
                    }
                }


                if (resp.NewOrders != null && resp.NewOrders.Any())
                {
                    // New orders are converted with the configured outlet and register ids;
                    // Guid.Parse throws a FormatException if either setting is not a valid GUID,
                    // and nothing in this method catches it.
                    DTOService s = new DTOService();
                    var outletId = CommerceAppSettings.OutletId;
                    var registerId = CommerceAppSettings.RegisterId;
                    foreach (var d in resp.NewOrders)
                    {
                        // The id is added before conversion, so every listed new order is
                        // acknowledged.
                        updatedOrderIds.Add(d.OrderId);

                        var newOrder = s.ConvertDTOToOrder(d, Guid.Parse(outletId), Guid.Parse(registerId));
                        // The header is inserted through OrderRepository and each detail through
                        // PooOrderDetailRepository; ToList copies the detail collection before
                        // iterating.
                        OrderRepository.Insert(newOrder);
                        foreach (var od in newOrder.OrderDetails.ToList())
                        {
                            PooOrderDetailRepository.Insert(od);
                        }
                        needSave = true;
                    }
                }


                if (needSave)
                {
                    // A single save persists the changes staged by both loops.
                    await OrderRepository.SaveChangesAsync();
                }

                // setelah edit, gw minta update_order_ack
                RefreshOrderFromPosModel currentModel = new RefreshOrderFromPosModel();
                // The acknowledgement is sent even when nothing changed, with an empty id list.
                RefreshOrderFromPosRequest ackReq = new RefreshOrderFromPosRequest() { OrderIds = updatedOrderIds };
                await AppViewModel.SendRefreshOrderFromPosAck(ackReq);

                //refresh table
                AppViewModel.RaisePropertyChange("HandleSendOrder");

                // show the new order
                // reload data
                LoadData();
            }



            if (ActivityPresenter != null)
            {
                ActivityPresenter.Hide();
            }
        }
         
        /// <summary>
        /// Returns either the repository result or, on an exception inside the try, a new result
        /// whose ErrorMessage holds the exception text. Callers therefore see null only if the
        /// repository itself returns null.
        /// </summary>
        public async Task<GetDraftOrderResult> GetDraftOrder()
        {
            IsRetreiving = true;
            var repo = Container.Current.Resolve<IStoreRestRepository>();
            try
            {
                var parameter = new GetDraftOrderParameter();
                // A setting that is not a valid GUID lands in the catch and comes back as an
                // ErrorMessage.
                parameter.OutletId = Guid.Parse(CommerceAppSettings.OutletId);
                parameter.RegisterId = Guid.Parse(CommerceAppSettings.RegisterId);
                // DateTime.MinValue means no fetch date has been recorded yet; in that case Since
                // stays at its default.
                if (CommerceAppSettings.GeneralSettings.LastGetDraftOrder != DateTime.MinValue)
                    parameter.Since = CommerceAppSettings.GeneralSettings.LastGetDraftOrder;

                // The timer cancels this token source after 30 seconds, and the same token goes to
                // the request. If the request then throws, the catch turns the exception into an
                // error result.
                var token = new System.Threading.CancellationTokenSource();
                var timer = Intersoft.Fensalix.ServiceProvider.GetService<IApplicationService>().
                ExecuteTimeout(s =>
                {
                    token.Cancel();
                }, TimeSpan.FromSeconds(30), token);

                var result = await repo.GetDrafOrder(parameter, token);

                // Disposing the timer stops the pending timeout once the request has returned.
                timer.Dispose();
                IsRetreiving = false;

                return result;
            }
            catch (Exception ex)
            {
                var res = new GetDraftOrderResult();
                res.ErrorMessage = ex.Message;
                IsRetreiving = false;
                return res;
            }
        }

        /// <summary>
        /// Copies only the monetary totals, the rounding amount and the modification stamp. Status,
        /// customer, details and all other fields keep their local values. LoadOnlineDraft calls it
        /// only when the online ModifiedDate is later.
        /// </summary>
        public void UpdateOrder(Order localOrder, Order onlineOrder)
        {
            localOrder.SubTotal = onlineOrder.SubTotal;
            localOrder.TotalOrderAmount = onlineOrder.TotalOrderAmount;
            localOrder.TotalAmount = onlineOrder.TotalAmount;
            localOrder.TotalTaxAmount = onlineOrder.TotalTaxAmount;
            localOrder.TotalAdditionalFinalAmount = onlineOrder.TotalAdditionalFinalAmount;
            localOrder.TotalAdditionalOrderAmount = onlineOrder.TotalAdditionalOrderAmount;
            localOrder.TotalAdditionalSubTotalAmount = onlineOrder.TotalAdditionalSubTotalAmount;
            localOrder.RoundingAmount = onlineOrder.RoundingAmount;

            localOrder.ModifiedBy = onlineOrder.ModifiedBy;
            localOrder.ModifiedDate = onlineOrder.ModifiedDate;
        }

        /// <summary>
        /// Copies quantity, pricing, discount, tax, the modification stamp and the deleted flag. A
        /// detail deleted online is therefore flagged as deleted locally, not removed.
        /// </summary>
        public void UpdateOrderDetail(OrderDetail localOd, OrderDetail onlineOd)
        {
            localOd.Quantity = onlineOd.Quantity;
            localOd.BasePrice = onlineOd.BasePrice;
            localOd.PriceBeforeTax = onlineOd.PriceBeforeTax;
            localOd.PriceAfterTax = onlineOd.PriceAfterTax;
            localOd.DiscountAmount = onlineOd.DiscountAmount;
            localOd.DiscountOrderAmount = onlineOd.DiscountOrderAmount;
            localOd.TotalDiscountAmount = onlineOd.TotalDiscountAmount;

            localOd.TaxPercentage = onlineOd.TaxPercentage;
            localOd.TaxAmount = onlineOd.TaxAmount;
            localOd.Taxable = onlineOd.Taxable;

            localOd.ModifiedBy = onlineOd.ModifiedBy;
            localOd.ModifiedDate = onlineOd.ModifiedDate;

            localOd.IsDeleted = onlineOd.IsDeleted;
        }

        /// <summary>
        /// Set by Dispose so that LoadOnlineDraft can stop after its network wait if the view model
        /// was disposed meanwhile.
        /// </summary>
        private bool IsDisposed { get; set; }
        protected override void Dispose(bool isDisposing)
        {
            IsDisposed = true;
            base.Dispose(isDisposing);
        }

        /// <summary>
        /// Does anything only in retail mode; in other modes it returns at once and
        /// OnlineDraftOrderRetreived stays false. LoadData starts it without waiting.
        /// </summary>
        public async void LoadOnlineDraft()
        {
            if (this.IsRetail())
            {
                try
                {
                    // Counts orders inserted because no local copy exists; the count is passed to
                    // LoadData for the status message.
                    var newMergeLengthOrder = 0;
                    GetDraftOrderResult draftOrderResult = await GetDraftOrder();
                    // Checked after the network wait; returning here leaves the indicator alone
                    // because it has not been shown yet.
                    if (IsDisposed)
                        return;

                    // Marked as retrieved even when the result carries an error.
                    IsRetreived = true;

                    if (this.ActivityPresenter != null)
                    {
                        this.ActivityPresenter.Show("Processing online draft, please wait...");
                    }
                    // Any non-empty order list is merged; a null result, or an empty or missing
                    // list, falls to the else branch.
                    if (draftOrderResult != null && draftOrderResult.Orders != null && draftOrderResult.Orders.Any())
                    {
                        foreach (Order order in draftOrderResult.Orders)
                        {
                            var choiceParameter = new SelectParameter();
                            choiceParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("OrderId", FilterOperator.IsEqualTo, order.OrderId));
                            // Details are included so existing local details can be matched by id
                            // below.
                            choiceParameter.QueryDescriptor.Includes.Add("OrderDetails");

                            var choiceResult = await OrderRepository.GetAllAsync(choiceParameter);
                            if (choiceResult != null && choiceResult.ItemCount > 0)
                            {
                                // A local match is overwritten only if its ModifiedDate is earlier
                                // than the online one. Example: local 10:00 with online 10:05
                                // updates; local 10:05 with online 10:00, or equal stamps, keep
                                // the local copy.
                                var localOrder = choiceResult.Items.FirstOrDefault();
                                // update order
                                if (localOrder.ModifiedDate < order.ModifiedDate)
                                {

                                    UpdateOrder(localOrder, order);
                                    OrderRepository.Update(localOrder);

                                    if (order.OrderDetails != null)
                                    {
                                        foreach (var orderDetail in order.OrderDetails.ToList())
                                        {
                                            // Online details with no local match are inserted and
                                            // matched ones are updated in place; local details
                                            // absent online are left as they are.
                                            var localOrderDetail = localOrder.OrderDetails.FirstOrDefault(o => o.OrderDetailId == orderDetail.OrderDetailId);
                                            if (localOrderDetail == null)
                                                OrderDetailRepository.Insert(orderDetail);
                                            else
                                            {
                                                UpdateOrderDetail(localOrderDetail, orderDetail);
                                                OrderDetailRepository.Update(localOrderDetail);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With no local copy, the order and all its details are inserted
                                // and counted as new.
                                newMergeLengthOrder++;
                                OrderRepository.Insert(order);
                                if (order.OrderDetails != null)
                                {
                                    foreach (var orderDetail in order.OrderDetails)
                                    {
                                        OrderDetailRepository.Insert(orderDetail);
                                    }
                                }
                            }

                        }

                        // One save covers every update and insert staged in the loop.
                        await OrderRepository.SaveChangesAsync();

                        // The server-supplied Date becomes the Since value of the next
                        // GetDraftOrder call.
                        this.CommerceAppSettings.GeneralSettings.LastGetDraftOrder = draftOrderResult.Date;
                        OnlineDraftOrderRetreived = true;
                        // Reloads every local draft; the count of newly inserted orders feeds
                        // the message.
                        LoadData(false, null, newMergeLengthOrder);
                    }
                    else
                    {
                        // An empty result without an error still ends the online phase and
                        // reloads. A null result, or one with an error message, leaves
                        // OnlineDraftOrderRetreived false, so the next LoadData tries again.
                        if (draftOrderResult != null && String.IsNullOrEmpty(draftOrderResult.ErrorMessage))
                        {
                            OnlineDraftOrderRetreived = true;
                            LoadData(false);
                        }
                    }
                    if (this.ActivityPresenter != null)
                    {
                        this.ActivityPresenter.Hide();
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions end here after a debug message and hiding the indicator;
                    // OnlineDraftOrderRetreived keeps whatever value it had reached.
                    System.Diagnostics.Debug.WriteLine("Exception Happened ActivityPresenter!");
                    if (this.ActivityPresenter != null)
                    {
                        this.ActivityPresenter.Hide();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the list, then optionally prunes it with CheckOrder (restaurant mode with swipe),
        /// narrows it to onlineOrders when given, publishes Items and sets the message. newOrder
        /// only feeds the message. Callers in this class start it without awaiting the returned
        /// Task.
        /// </summary>
        public async Task LoadData(bool swipe = false, List<Order> onlineOrders = null, int newOrder = 0, bool fromPoo = false)
        {
            ObservableCollection<Order> items = new ObservableCollection<Order>();

            // The repository path covers every non-restaurant mode, and restaurant mode only when
            // fromPoo is true. The restaurant branches inside therefore run only with fromPoo set;
            // otherwise restaurant mode takes the SQLite path.
            if (!this.IsRestaurant() | fromPoo)
            {

                #region main
                var parameter = new SelectParameter();
                // Only non-deleted orders with status "draft" are listed, and their details are
                // always loaded.
                parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, "draft"));
                parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
                parameter.QueryDescriptor.Includes.Add("OrderDetails");
                if (this.IsRetail())
                {
                    // Retail lists the newest OrderDate first and loads Customer, which Filter
                    // searches by FullName.
                    parameter.QueryDescriptor.SortDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.SortDescriptor("OrderDate", ListSortDirection.Descending));
                    parameter.QueryDescriptor.Includes.Add("Cashier");
                    parameter.QueryDescriptor.Includes.Add("Customer");
                }
                if (this.IsRestaurant())
                {
                    var compositeFilterBoth = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };
                    var compositeFilterOccupyingTable = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.And };
                    // Both MetaFields conditions sit in an And group that keeps orders occupying a
                    // table, as the SQLite query below does. That group is then OR-ed with the
                    // customer condition below, so either side can admit an order.
                    compositeFilterOccupyingTable.FilterDescriptors.Add(new FilterDescriptor("MetaFields", FilterOperator.DoesNotContain, "\"OccupyingTableId\":null"));
                    compositeFilterOccupyingTable.FilterDescriptors.Add(new FilterDescriptor("MetaFields", FilterOperator.DoesNotContain, "\"OccupyingTableId\":[]"));

                    compositeFilterBoth.FilterDescriptors.Add(compositeFilterOccupyingTable);
                    // Without this setting the Or group holds only the table group, so only orders
                    // occupying a table pass.
                    if (this.CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable)
                        compositeFilterBoth.FilterDescriptors.Add(new FilterDescriptor("CustomerId", FilterOperator.IsNotEqualTo, Guid.Empty.ToString()));

                    parameter.QueryDescriptor.FilterDescriptors.Add(compositeFilterBoth);
                    // CreatedDate must be later than today plus OrderViewModel.DateFilter days;
                    // for example, a DateFilter of -2 keeps orders created after midnight two days
                    // ago.
                    parameter.QueryDescriptor.FilterDescriptors.Add(
                        new FilterDescriptor("CreatedDate", FilterOperator.IsGreaterThan, DateTime.Today.AddDays(this.OrderViewModel.DateFilter)));
                }

                var orders = await this.OrderRepository.GetAllAsync(parameter);

                if (this.IsRestaurant())
                {
                    var customerId = orders.Items.Where(o => o.CustomerId.HasValue).Select(o => o.CustomerId.Value).ToList();
                    if (customerId != null & customerId.Count > 0)
                    {
                        var parameter2 = new SelectParameter();
                        // The filters are joined with Or, so one query matches every collected
                        // customer id.
                        parameter2.QueryDescriptor.FilterDescriptors.LogicalOperator = FilterCompositionLogicalOperator.Or;
                        foreach (var item in customerId)
                        {
                            parameter2.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("CustomerId", FilterOperator.IsEqualTo, item));
                        }

                        var customer = await CustomerRepository.GetAllAsync(parameter2);
                    }
                }



                items = orders.Items.ToObservable();
                #endregion
            }
            else
            {
                #region sqlite async
                // This branch runs only when IsRestaurant() is true, so the first file name is the
                // one opened.
                var akad = this.IsRestaurant() ? "cyleTecPoo.db3" : "cyleTec.db3";
                var sqlite = Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.AppFramework.Services.ISQLiteService>().OpenConnection(akad);

                // If no connection is returned, items stays empty and an empty list is published.
                if (sqlite != null)
                {
                    // The parameters bind in order to the ? markers: status, deleted flag, then
                    // each MetaFields pattern paired with false so that LIKE must not match, then
                    // a cutoff two days before today. Grouping the LEFT JOIN by OrderId gives
                    // per-order counts; an order with no details still yields OrderDetailCount 1
                    // and FulfillCount 0.
                    var param = new object[] { "draft", false, "\"OccupyingTableId\":null", false, "\"OccupyingTableId\":[]", false, DateTime.Today.AddDays(-2) };
                    var qry = @"SELECT Count(*) as OrderDetailCount, sum(case [OrderDetail].[FulfillmentStatus] when 'fulfill' then 1 else 0 end) as FulfillCount, [Order].[OrderId], [Order].[OutletId], [Order].[Number], [Order].[OrderNumber], [Order].[OrderReference], [Order].[CustomerId], [Order].[ServerId], [Order].[CashierId], [Order].[BillingAddressId], [Order].[ShippingAddressId], [Order].[BrowserIP], [Order].[Channel], [Order].[RegisterId], [Order].[Currency], [Order].[PaymentStatus], [Order].[FulfillmentStatus], [Order].[Notes], [Order].[MetaFields], [Order].[ProcessingMethod], [Order].[TaxInclusive], [Order].[SubTotal], [Order].[TotalDiscountAmount], [Order].[TotalOrderAmount], [Order].[TotalAmount], [Order].[TotalTaxAmount], [Order].[TotalWeight], [Order].[TotalAdditionalFinalAmount], [Order].[TotalAdditionalSubTotalAmount], [Order].[TotalAdditionalOrderAmount], [Order].[CancelReason], [Order].[CancelDate], [Order].[OrderDate], [Order].[ClosedDate], [Order].[ProcessedDate], [Order].[CreatedBy], [Order].[CreatedDate], [Order].[ModifiedBy], [Order].[ModifiedDate], [Order].[SyncTime], [Order].[ExternalSyncTime], [Order].[IsDeleted], [Order].[Timestamp], [Order].[Status], [Order].[DiscountPercentage], [Order].[RoundingAmount], [Order].[TotalShippingAmount], [Order].[__Data], [Order].[__LastSyncDate], [Order].[__ModifiedDate], [Order].[__IsDeleted]  FROM [Order] LEFT JOIN [OrderDetail] ON ([Order].[OrderId] = [OrderDetail].[OrderId])  WHERE ([Order].[Status] = ?) and ([Order].[IsDeleted] = ?) and ( (([Order].[MetaFields]) like ('%' || (?) || '%')) = ?)  and ( (([Order].[MetaFields]) like ('%' || (?) || '%')) = ?)  and ([Order].[CreatedDate] > ?)  Group By [Order].[OrderId]";
                    // With the customer setting, the table conditions are dropped and Status is
                    // compared through lower(), so only status, deletion and the two-day cutoff
                    // apply.
                    if (this.CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable)
                    {
                        param = new object[] { "draft", false, DateTime.Today.AddDays(-2) };
                        qry = "SELECT Count(*) as OrderDetailCount,sum(case [OrderDetail].[FulfillmentStatus] when 'fulfill' then 1 else 0 end) as FulfillCount, [Order].[OrderId], [Order].[OutletId], [Order].[Number], [Order].[OrderNumber], [Order].[OrderReference], [Order].[CustomerId], [Order].[ServerId], [Order].[CashierId], [Order].[BillingAddressId], [Order].[ShippingAddressId], [Order].[BrowserIP], [Order].[Channel], [Order].[RegisterId], [Order].[Currency], [Order].[PaymentStatus], [Order].[FulfillmentStatus], [Order].[Notes], [Order].[MetaFields], [Order].[ProcessingMethod], [Order].[TaxInclusive], [Order].[SubTotal], [Order].[TotalDiscountAmount], [Order].[TotalOrderAmount], [Order].[TotalAmount], [Order].[TotalTaxAmount], [Order].[TotalWeight], [Order].[TotalAdditionalFinalAmount], [Order].[TotalAdditionalSubTotalAmount], [Order].[TotalAdditionalOrderAmount], [Order].[CancelReason], [Order].[CancelDate], [Order].[OrderDate], [Order].[ClosedDate], [Order].[ProcessedDate], [Order].[CreatedBy], [Order].[CreatedDate], [Order].[ModifiedBy], [Order].[ModifiedDate], [Order].[SyncTime], [Order].[ExternalSyncTime], [Order].[IsDeleted], [Order].[Timestamp], [Order].[Status], [Order].[DiscountPercentage], [Order].[RoundingAmount], [Order].[TotalShippingAmount], [Order].[__Data], [Order].[__LastSyncDate], [Order].[__ModifiedDate], [Order].[__IsDeleted]\n" +
                              "FROM [Order] LEFT JOIN [OrderDetail] ON ([Order].[OrderId] = [OrderDetail].[OrderId]) \n" +
                              "WHERE ((((lower([Order].[Status])) = (lower(?))) and ([Order].[IsDeleted] = ?)) and ([Order].[CreatedDate] > ?))\n" +
                              "Group By [Order].[OrderId]\n";
                    }

                    var r = await sqlite.QueryAsync<Order>(qry, param);
                    items = r.ToObservable();

                    // The raw query loads no customers, so each order with a non-empty CustomerId
                    // is filled with a separate lookup.
                    if (this.CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable)
                    {
                        foreach (var item in items)
                        {
                            if (item.CustomerId != null && item.CustomerId != Guid.Empty)
                            {
                                item.Customer = await CustomerRepository.GetSingleAsync(item.CustomerId);
                            }
                        }
                    }
                }
                #endregion
            }

            //fromserver
            if (this.IsRestaurant() && swipe)
            {
                // Navigated passes swipe true, so every navigation in restaurant mode checks each
                // listed order.
                bool hasAnnomaly = false;
                foreach (var order in items.ToList())
                {
                    // Iterating a ToList copy allows orders to be removed from items inside the
                    // loop; a save follows once any order was dropped.
                    if (await this.AppViewModel.CheckOrder(order))
                    {
                        // order ini sudah ga ada di pos..

                        items.Remove(order);

                        hasAnnomaly = true;
                    }
                }
                if (hasAnnomaly)
                {
                    await OrderRepository.SaveChangesAsync();
                }
            }


            var orderi = new List<Order>();
            // When onlineOrders is given, only listed orders whose id appears in it are kept, so
            // an empty onlineOrders list yields an empty Items. Callers in this class never pass
            // it.
            if (onlineOrders != null)
            {
                try
                {
                    foreach (var order in items)
                    {
                        if (onlineOrders.FirstOrDefault(o => o.OrderId == order.OrderId) != null)
                        {
                            orderi.Add(order);
                        }
                    }
                }
                catch (Exception ex)
                { }

                Items = orderi;
            }
            else
            {
                Items = items;
            }



            // The count is taken after any narrowing, so the message matches what is shown.
            int totalItemCount = Items.Count();
            if (OnlineDraftOrderRetreived)
            {
                if (newOrder > 0)
                {
                    // Example: 12 listed and 3 inserted gives "Displaying 12 items. Found 3 new
                    // orders from cyleTec Cloud".
                    RetreivedMessage = "Displaying " + totalItemCount + " items. Found " + newOrder + " new orders from cyleTec Cloud";
                }
                else
                {
                    RetreivedMessage = "Displaying " + totalItemCount + " items";

                }
            }

            OnPropertyChanged(() => Items);
            // Each load before the online phase succeeds starts another LoadOnlineDraft. After a
            // successful merge, the reload it triggers finds the flag already set, which ends the
            // cycle.
            if (!OnlineDraftOrderRetreived)
                LoadOnlineDraft();
        }

        /// <summary>
        /// In restaurant mode the query is matched case-insensitively against the table alias or
        /// the customer name in the metadata, even when it is empty. With an empty query, orders
        /// lacking both values drop out, since only non-null strings can contain it.
        /// </summary>
        public override void Filter(string query, string scope)
        {
            base.Filter(query, scope);

            if (Items != null)
            {
                if (this.IsRestaurant())
                {
                    FilterItems = Items
                        .Where(o => o.MetaFieldsModel.TableAlias != null && (o.MetaFieldsModel.TableAlias.ToLower().Contains(query.ToLower()))
                                    || o.MetaFieldsModel.CustomerName != null && o.MetaFieldsModel.CustomerName.ToLowerInvariant().Contains(query.ToLowerInvariant()))
                        .ToList();
                }
                else if (!string.IsNullOrEmpty(query))
                {
                    // Once a query is typed, orders without a customer or a full name are hidden.
                    FilterItems = Items
                        .Where(o => o.Customer != null && !string.IsNullOrEmpty(o.Customer.FullName) && o.Customer.FullName.ToLower().Contains(query.ToLower()))
                        .ToList();
                }
                else
                    FilterItems = Items; //to show order that no customer is defined
            }
        }

        /// <summary>
        /// Every navigation reloads with swipe true, which also starts the online draft phase again
        /// if it has not yet succeeded.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            LoadData(true);
        }

        /// <summary>
        /// Only restaurant mode adds behaviour beyond the base call. The chosen order goes to
        /// OrderViewModel, the selection is cleared, and checkout opens unless navigation already
        /// shows the CheckOut entry.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            
            if (this.IsRestaurant())
            {
                var cart = parameter as Order;

                if (cart != null)
                {
                    this.OrderViewModel.RetrieveCart(cart);
                    this.OrderViewModel.NotifyPropertyChanged("CloseRightDrawer");
                    this.SelectedItem = null;

                    if (this.AppViewModel.NavigationViewModel != null)
                    {
                        // Navigation is triggered both when nothing is selected and when the
                        // selected title differs from the localized "CheckOut" text.
                        if (this.AppViewModel.NavigationViewModel.SelectedItem == null ||
                            this.AppViewModel.NavigationViewModel.SelectedItem.Title != this.Resources.GetString("CheckOut"))
                        {
                            this.OrderViewModel.IsFromTableLayout = true;
                            this.AppViewModel.NavigationViewModel.NavigateToCheckOut();
                        }
                    }
                    this.OrderViewModel.NotifyPropertyChanged("CheckNavigateToCheckOut");

                    // This check repeats the outer one, so these view switches run for every
                    // selected cart: the product list is shown, the table layout is hidden and
                    // "Close" is raised.
                    if (this.IsRestaurant())
                    {
                        this.OrderViewModel.IsFromTableLayout = true;
                        this.AppViewModel.ProductListVisible = true;
                        this.AppViewModel.TableLayoutVisible = false;
                        this.OnPropertyChanged("Close");
                    }
                }
            }
        }
    }
}
