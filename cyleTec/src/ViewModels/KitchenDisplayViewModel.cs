/*
 * Drives a kitchen display list of order details. It loads and syncs order lines through the base
 * data-list view model, narrows them by a status filter and a configured set of product types, and
 * keeps red, orange and green counts of how long fired items have waited. User actions (done,
 * confirm cancel, refire) and batched pending actions change an item's fulfillment status, save it
 * through the repository and then report the change to the point-of-sale device, either as a JSON
 * payload or by a full order sync. The shared AppViewModel acts as a message channel in both
 * directions: its property-change names trigger reloads, notification counts and batch commits,
 * and this view model raises PlaySound, GCCOLLECT and UpdateMenuBar notifications of its own.
 * Navigated sets the default Fire filter, wires the point of sale and starts a 60-second timer
 * that refreshes each row and recomputes the counts; Dispose detaches the handlers and stops that
 * timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using cyleTec.Models;
using cyleTec.Models.Hardware;
using cyleTec.ModelServices;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Services.Serialization;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// List view model over OrderDetail rows backed by IPooOrderDetailRepository; Items,
    /// SourceItems, LoadData, Repository and the synchronization hooks overridden below come from
    /// the base class.
    /// </summary>
    public class KitchenDisplayViewModel : DataListViewModelBase<OrderDetail, IPooOrderDetailRepository>
    {
        private string _notificationLabel;
        public DelegateCommand NotifCommand { get; set; }

        /// <summary>
        /// Text for the notification badge; UpdateNotification writes the count of sync
        /// notifications here as a string, for example "3".
        /// </summary>
        public string NotificationLabel
        {
            get { return _notificationLabel; }
            set
            {
                if (_notificationLabel != value)
                {
                    _notificationLabel = value;
                    OnPropertyChanged("NotificationLabel");
                }
            }
        }

        private bool _notificationVisible;

        /// <summary>
        /// Shows the badge only when that count is above zero.
        /// </summary>
        public bool NotificationVisible
        {
            get { return _notificationVisible; }
            set
            {
                if (_notificationVisible != value)
                {
                    _notificationVisible = value;
                    OnPropertyChanged("NotificationVisible");
                }
            }
        }

        /// <summary>
        /// Wires every command to its handler and subscribes to two sources: ClearKDDataEvent from
        /// the event aggregator and PropertyChanged on the shared AppViewModel. Both subscriptions
        /// are undone in Dispose, so they must stay paired with it.
        /// </summary>
        public KitchenDisplayViewModel()
        {
            Title = Resources.GetString("KitchenDisplay");
            RefreshDataCommand = new DelegateCommand(ExecuteRefreshData);
            DoneCommand = new DelegateCommand(ExecuteDone);
            FilterCommand = new DelegateCommand(ExecuteFilter);
            ConfirmCommand = new DelegateCommand(ExecuteConfirm);
            RefireCommand = new DelegateCommand(ExecuteRefire);
            PeripheralStatusCommand = new DelegateCommand(ExecutePeripheralStatus);
            TestCommand = new DelegateCommand(ExecuteTest);
            NotifCommand = new DelegateCommand(ExecuteNotif);
            EnableRefresh = true;

            // The store name, when a store is configured, replaces the localized title set above.
            if (CommerceAppSettings.Store != null)
            {
                this.Title = CommerceAppSettings.Store.Name;
            }
            EventAggregator.Default.Subscribe<ClearKDDataEvent, bool>(this.OnDataCleared);
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
        }

        /// <summary>
        /// Opens the task list as a dialog titled Error Notification with its buttons hidden.
        /// </summary>
        public void ExecuteNotif(object parameter)
        {
            var para = new NavigationParameter();

            DialogPresenter.Show<TaskListViewModel>(para,
               new DialogOptions("Error Notification") { HideButtons = true },
                dialogResult =>
                {
                    var taskListViewModel = dialogResult.ViewModel;
                });
        }

        /// <summary>
        /// Each property name handled here triggers an action rather than being read back as a
        /// value.
        /// </summary>
        private void AppViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "HandlePosSendOrder")
            {
                // Clearing IsDataLoaded makes LoadData fetch again instead of treating the list as
                // current; the sound flag is raised only when the store setting asks for it, and
                // RefreshKdFilter is then raised on the AppViewModel.
                IsDataLoaded = false;
                LoadData();
                if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.PlaySoundNotificationOnIncomingOrder)
                {
                    OnPropertyChanged("PlaySound");
                }
                AppViewModel.RaisePropertyChange("RefreshKdFilter");
            }
            else if (e.PropertyName == "UpdateNotif")
            {
                UpdateNotification();
            }
            else if (e.PropertyName == "RefreshKdList")
            {
                // Pending actions are written without touching the visible list, then Filter
                // reloads under the current filter so committed rows drop out or update through
                // the reload.
                BatchUpdate(false);
                Filter(ActiveFilter);
            }
        }

        /// <summary>
        /// Counts the notifications returned by LoadSyncNotification(1); as an async void method,
        /// callers continue before the count arrives.
        /// </summary>
        public async void UpdateNotification()
        {
            var notifications = await AppViewModel.LoadSyncNotification(1);
            NotificationLabel = notifications.Count.ToString();
            NotificationVisible = notifications.Count > 0;
        }


        public DelegateCommand TestCommand { get; set; }

        int TestQuantity { get; set; }

        /// <summary>
        /// Opens a quantity editor starting at 1 with a maximum of 1000 and, on OK with a non-null
        /// item, stores its Amount in TestQuantity.
        /// </summary>
        public void ExecuteTest(object parameter)
        {
            var model = new QuantityModel
            {
                Quantity = 1,
                MaxQuantity = 1000
            };
            DialogPresenter.Show<EditQuantityViewModel>(new NavigationParameter(model), new DialogOptions("Edit Quantity"),
                     dialogResult =>
                     {
                         if (dialogResult.Button == DialogButton.OK)
                         {
                             var editQuantityViewModel = (EditQuantityViewModel)dialogResult.ViewModel;
                             if (editQuantityViewModel.Item != null)
                             {
                                 TestQuantity = editQuantityViewModel.Item.Amount;
                             }
                         }
                     });
        }

        /// <summary>
        /// Resolves the customer repository from the container when it is registered and otherwise
        /// builds a new one with a null argument. Each read resolves or builds again, so a caller
        /// needing one instance should keep the result.
        /// </summary>
        private ICustomerRepository CustomerRepository
        {
            get
            {
                if (Container.Current.CanResolve<ICustomerRepository>())
                    return Container.Current.Resolve<ICustomerRepository>();
                return new CustomerRepository(null);
            }
        }

        /// <summary>
        /// Checks registration of IPooOrderDetailRepository and falls back to a new
        /// PooOrderDetailRepository; UpdateStatus() runs its count query through this instance
        /// rather than through the base Repository.
        /// </summary>
        private IOrderDetailRepository OrderDetailRepository
        {
            get
            {
                if (Container.Current.CanResolve<IPooOrderDetailRepository>())
                    return Container.Current.Resolve<IPooOrderDetailRepository>();
                return new PooOrderDetailRepository(null);
            }
        }

        /// <summary>
        /// Counts set by UpdateStatus(): red is items waiting more than twice the warning time,
        /// orange more than the warning time, green the rest.
        /// </summary>
        private int _redCount;
        public int RedCount
        {
            get
            {
                return _redCount;
            }
            set
            {
                if (_redCount != value)
                {
                    _redCount = value;
                    OnPropertyChanged("RedCount");
                }
            }
        }

        private int _greenCount;
        public int GreenCount
        {
            get
            {
                return _greenCount;
            }
            set
            {
                if (_greenCount != value)
                {
                    _greenCount = value;
                    OnPropertyChanged("GreenCount");
                }
            }
        }

        private int _orangeCount;
        public int OrangeCount
        {
            get
            {
                return _orangeCount;
            }
            set
            {
                if (_orangeCount != value)
                {
                    _orangeCount = value;
                    OnPropertyChanged("OrangeCount");
                }
            }
        }

        /// <summary>
        /// Holds the localized filter name; the actions compare it with the localized "All" to
        /// decide whether a changed row stays in view or is removed.
        /// </summary>
        string _activeFilter { get; set; }
        public string ActiveFilter { get { return _activeFilter; } set { if (_activeFilter != value) { _activeFilter = value; OnPropertyChanged("ActiveFilter"); } } }

        /// <summary>
        /// AppViewModel, CommerceAppSettings and OrderViewModel are resolved from the container on
        /// every read rather than cached.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }

        }

        public DelegateCommand ConfirmCommand { get; set; }

        public DelegateCommand DoneCommand { get; set; }

        public DelegateCommand FilterCommand { get; set; }

        /// <summary>
        /// Created by StartTimer and disposed by StopTimer; null means no timer is running, which
        /// ResetTimer relies on.
        /// </summary>
        internal Timer KitchenTimer { get; set; }

        public DelegateCommand PeripheralStatusCommand { get; set; }

        public OrderViewModel OrderViewModel { get { return Container.Current.Resolve<OrderViewModel>(); } }

        public DelegateCommand RefireCommand { get; set; }
        public DelegateCommand RefreshDataCommand { get; set; }

        private IQueryDefinition _viewQuery;

        /// <summary>
        /// Created once on first read and reused; Filter and Navigated cast it to
        /// KitchenDisplayQueryDefinition to set StatusFilter, so it must stay that type.
        /// </summary>
        protected override IQueryDefinition ViewQuery
        {
            get { return _viewQuery ?? (_viewQuery = new KitchenDisplayQueryDefinition()); }
        }

        public void ExecutePeripheralStatus(object parameter)
        {
            // Delegates to the shared OrderViewModel.
            OrderViewModel.ExecutePeripheralStatus();
        }

        protected override void Dispose(bool isDisposing)
        {
            // The AppViewModel handler is detached before base disposal; the timer and the
            // event-aggregator subscription are released after it.
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            base.Dispose(isDisposing);

            this.StopTimer();
            EventAggregator.Default.Unsubscribe<ClearKDDataEvent, bool>(this.OnDataCleared);
        }

        /// <summary>
        /// Marks a cancelled item's cancellation as confirmed in its properties model, then follows
        /// the same row handling, save and notify steps as done and refire.
        /// </summary>
        public async void ExecuteConfirm(object parameter)
        {
            if (parameter is OrderDetail)
            {
                var orderDetail = parameter as OrderDetail;
                orderDetail.OrderDetailPropertiesModel.IsCancelConfirmed = true;
                orderDetail.OrderDetailPropertiesModel.Update(orderDetail, "Properties");

                // Under the All filter the row stays and only its display is refreshed; under any
                // other filter the changed row no longer belongs to the view, so it is removed
                // from SourceItems if present. ExecuteDone and ExecuteRefire use the same rule.
                if (this.ActiveFilter == Resources.GetString("All"))
                {
                    NotifyDataChanged(orderDetail);
                }
                else
                {

                    var items = SourceItems as System.Collections.IList;
                    if (items != null && items.Contains(orderDetail))
                        items.Remove(orderDetail);
                }

                // NotifyPos runs only after SaveChangesAsync completes, so the point of sale hears
                // about changes that were saved.
                this.Repository.Update(orderDetail);

                await Repository.SaveChangesAsync();

                NotifyPos(new List<OrderDetail>() { orderDetail });
            }
        }

        /// <summary>
        /// Stamps DoneDate before asking for confirmation, so the stamp is set even if the user
        /// then answers No; the status itself changes only in the overload's Yes branch.
        /// </summary>
        public void ExecuteDone(object parameter)
        {
            if (parameter is OrderDetail)
            {
                var orderDetail = parameter as OrderDetail;
                orderDetail.MetaFieldsModel.DoneDate = DateTime.Now;
                this.ExecuteDone(orderDetail);
            }
        }

        /// <summary>
        /// True while BatchUpdate is committing pending items.
        /// </summary>
        bool ProcessingBatchUpdate { get; set; }

        /// <summary>
        /// Commits every item flagged with PendingAction in one save. With updateUI the work runs
        /// on the UI thread and each item is also removed from SourceItems; without it the list is
        /// left alone, and the callers here reload through Filter afterwards.
        /// </summary>
        public async void BatchUpdate(bool updateUI = true)
        {

            if (Items == null)
                return;

            // Example: three items with one flagged give a batch of one; an empty batch does
            // nothing, not even a save.
            var batchItems = Items.Where(o => o.PendingAction).ToList();


            if (batchItems != null && batchItems.Count > 0)
            {
                ProcessingBatchUpdate = true;
                if (updateUI)
                {
                    GetService<Intersoft.Fensalix.IViewService>().RunOnUIThread(async () =>
                    {

                        foreach (var orderDetail in batchItems)
                        {
                            UpdateStatus(orderDetail);

                            var items = SourceItems as System.Collections.IList;
                            if (items != null && items.Contains(orderDetail))
                                items.Remove(orderDetail);

                            this.Repository.Update(orderDetail);

                            // Clearing the flag keeps the item out of the next batch and lets
                            // ExecuteRefreshData run again, since it skips while any flag is set.
                            orderDetail.PendingAction = false;
                        }
                        await Repository.SaveChangesAsync();
                        NotifyPos(batchItems);

                    });

                }
                else
                {
                    foreach (var orderDetail in batchItems)
                    {
                        UpdateStatus(orderDetail);
                        this.Repository.Update(orderDetail);
                        orderDetail.PendingAction = false;
                    }

                    await Repository.SaveChangesAsync();
                    NotifyPos(batchItems);
                }
                ProcessingBatchUpdate = false;
            }
        }

        /// <summary>
        /// Chooses one action per pending item, by priority: fired or send_to_kitchen items become
        /// fulfill with a DoneDate, else a visible confirm marks the cancellation confirmed, else a
        /// visible refire turns the item back to refire with a RefireDate. An item matching none is
        /// still passed to Repository.Update unchanged.
        /// </summary>
        private void UpdateStatus(OrderDetail orderDetail)
        {
            if (orderDetail.IsFire || orderDetail.FulfillmentStatus == "send_to_kitchen")
            {
                orderDetail.FulfillmentStatus = "fulfill";
                orderDetail.MetaFieldsModel.DoneDate = DateTime.Now;
                orderDetail.MetaFieldsModel.UpdateDirect(orderDetail, "MetaFields");
            }
            else if (orderDetail.ConfirmVisible)
            {
                orderDetail.OrderDetailPropertiesModel.IsCancelConfirmed = true;
                orderDetail.OrderDetailPropertiesModel.Update(orderDetail, "Properties");
            }
            else if (orderDetail.RefireVisible)
            {
                orderDetail.FulfillmentStatus = "refire";
                orderDetail.MetaFieldsModel.RefireDate = DateTime.Now;
                orderDetail.MetaFieldsModel.Update(orderDetail, "MetaFields");
            }
        }

        /// <summary>
        /// Asks for confirmation with the product header name in the DoneKd message; the Yes/No
        /// labels are localized, so the answer is found by comparing the chosen label with the
        /// localized Yes.
        /// </summary>
        public void ExecuteDone(OrderDetail orderDetail)
        {
            var yesString = Resources.GetString("Yes");
            var noString = Resources.GetString("No");
            var actions = new[] { yesString, noString };
            MessagePresenter.Show(string.Format(Resources.GetString("DoneKd"), orderDetail.Product.ProductHeader.Name), Resources.GetString("Confirmation"), actions, async resultIndex =>
            {
                if (actions[resultIndex] == yesString)
                {
                    orderDetail.FulfillmentStatus = "fulfill";

                    if (this.ActiveFilter == Resources.GetString("All"))
                    {
                        NotifyDataChanged(orderDetail);
                    }
                    else
                    {
                        var items = SourceItems as System.Collections.IList;
                        if (items != null && items.Contains(orderDetail))
                            items.Remove(orderDetail);
                    }

                    this.Repository.Update(orderDetail);

                    await Repository.SaveChangesAsync();
                    // After saving, if the status reads fire it is set back to fulfill and saved
                    // again, repeating until it no longer reads fire.
                    while (orderDetail.FulfillmentStatus == "fire")
                    {
                        orderDetail.FulfillmentStatus = "fulfill";
                        await Repository.SaveChangesAsync();
                    }

                    NotifyPos(new List<OrderDetail>() { orderDetail });

                }
            });
        }

        /// <summary>
        /// Reports fulfillment changes to the point of sale, and only when a device is set. A
        /// peripheral flagged IsPosV2 true gets a JSON list of id and status pairs; in every other
        /// case (no settings, no peripheral, flag unset or false) a full order and transaction sync
        /// runs instead.
        /// </summary>
        public async void NotifyPos(List<OrderDetail> orderDetails)
        {
            if (AppViewModel.PointOfSaleDevice != null)
            {
                if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.PointOfSalePeripheral != null)
                {
                    if (CommerceAppSettings.GeneralSettings.PointOfSalePeripheral.PropertiesModel.IsPosV2.HasValue)
                    {
                        if (CommerceAppSettings.GeneralSettings.PointOfSalePeripheral.PropertiesModel.IsPosV2.Value)
                        {
                            var models = new List<UpdateOrderDetailFulfillmentStatusModel>();

                            foreach (var orderDetail in orderDetails)
                            {
                                UpdateOrderDetailFulfillmentStatusModel model = new UpdateOrderDetailFulfillmentStatusModel();
                                model.OrderDetailId = orderDetail.OrderDetailId.ToString();
                                model.Fulfillment = orderDetail.FulfillmentStatus;
                                models.Add(model);
                            }

                            // Example for one item: a single-element array holding its
                            // OrderDetailId as a string and a Fulfillment value such as fulfill.
                            var data = SimpleJson.SerializeObject(models);

                            var result = await AppViewModel.SendToPointOfSaleAsync(data, "SEND_ORDER_DETAIL_FULFILLMENT", false, true, 3) as SendOrderResponse;
                            // A null response, which includes one that is not a SendOrderResponse,
                            // or a non-empty error message stores the same payload as failed sync
                            // data labelled with the device name and address.
                            if (result == null || !string.IsNullOrEmpty(result.ErrorMessage))
                            {
                                await AppViewModel.CreateFailedSyncData(data, "Failed transfer to Point of Sale", AppViewModel.PointOfSaleDevice.Address,
                                    AppViewModel.PointOfSaleDevice.Name + " (" + AppViewModel.PointOfSaleDevice.Address + ")", "pos", "UpdateOrderFulfillment");

                            }

                            // Returning here keeps the V2 path from also running the full sync
                            // below.
                            return;
                        }
                    }
                }
                await AppViewModel.SyncPooOrderAndTransaction(false);
            }
        }


        /// <summary>
        /// Shows the filter picker seeded with the current filter; when it closes, pending actions
        /// are committed without UI changes and the list reloads under the chosen filter.
        /// </summary>
        public async void ExecuteFilter(object parameter)
        {
            var para = new NavigationParameter(this.ActiveFilter);

            DialogPresenter.Show<FilterListViewModel>(para,
                new DialogOptions("") { HideButtons = true },
                dialogResult =>
                {
                    BatchUpdate(updateUI: false);
                    var filterListViewModel = (FilterListViewModel)dialogResult.ViewModel;
                    this.Filter(filterListViewModel.ActiveFilter);
                });
        }

        /// <summary>
        /// Turns an item back to refire with a RefireDate, then applies the same row handling, save
        /// and notify steps as ExecuteConfirm.
        /// </summary>
        public async void ExecuteRefire(object parameter)
        {
            if (parameter is OrderDetail)
            {
                var orderDetail = parameter as OrderDetail;
                orderDetail.FulfillmentStatus = "refire";
                orderDetail.MetaFieldsModel.RefireDate = DateTime.Now;
                orderDetail.MetaFieldsModel.Update(orderDetail, "MetaFields");

                if (this.ActiveFilter == Resources.GetString("All"))
                {
                    NotifyDataChanged(orderDetail);
                }
                else
                {
                    var items = SourceItems as System.Collections.IList;
                    if (items != null && items.Contains(orderDetail))
                        items.Remove(orderDetail);
                }

                this.Repository.Update(orderDetail);

                await Repository.SaveChangesAsync();
                NotifyPos(new List<OrderDetail>() { orderDetail });

            }
        }

        /// <summary>
        /// Guards ExecuteRefreshData against overlapping runs, since both the timer and
        /// RefreshDataCommand call it.
        /// </summary>
        bool IsRefreshingData { get; set; }

        /// <summary>
        /// Redraws every row and recounts the colors. It does nothing while any row has a pending
        /// action or another refresh is running, stops early if a batch update starts, and clears
        /// its guard on every exit path.
        /// </summary>
        public void ExecuteRefreshData(object parameter)
        {
            if (Items.FirstOrDefault(o => o.PendingAction) != null)
                return;

            if (this.IsRefreshingData)
                return;

            this.IsRefreshingData = true;

            foreach (OrderDetail od in this.Items)
            {
                if (IsBatchUpdating)
                {
                    this.IsRefreshingData = false;
                    return;
                }
                // Raises a data change for the row so its bindings re-read it.
                OnDataChanged(od);
            }

            if (IsBatchUpdating)
            {
                this.IsRefreshingData = false;
                return;
            }

            UpdateStatus();
            this.IsRefreshingData = false;
        }

        /// <summary>
        /// With a POS V2 peripheral the refresh is skipped and the loading flag cleared; otherwise
        /// the loading flag is set and a full order and transaction sync is awaited.
        /// </summary>
        protected override async void RefreshData()
        {
            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.PointOfSalePeripheral != null)
            {
                if (CommerceAppSettings.GeneralSettings.PointOfSalePeripheral.PropertiesModel.IsPosV2.HasValue)
                {
                    if (CommerceAppSettings.GeneralSettings.PointOfSalePeripheral.PropertiesModel.IsPosV2.Value)
                    {
                        IsDataLoading = false;
                        return;
                    }
                }
            }
            IsDataLoading = true;

            await AppViewModel.SyncPooOrderAndTransaction(false);
        }

        /// <summary>
        /// After the base stores the new source, Items is rebuilt sorted by FulfillmentStatus
        /// descending, then FireDate ascending; for example refire rows come before fire rows, and
        /// within one status the oldest fire date comes first.
        /// </summary>
        protected override void OnSourceItemsChanged(ICollection<OrderDetail> items)
        {
           
            base.OnSourceItemsChanged(items);

            this.Items = this.SourceItems.OrderByDescending(o => o.FulfillmentStatus).ThenBy(a => a.MetaFieldsModel.FireDate).ToList();
        }

        /// <summary>
        /// Sets the status filter on the shared query, records it as ActiveFilter and forces a
        /// reload; UpdateMenuBar tells the view the filter changed.
        /// </summary>
        public void Filter(string filter)
        {
            (ViewQuery as KitchenDisplayQueryDefinition).StatusFilter = filter;
            ActiveFilter = filter;
            this.IsDataLoaded = false;
            this.LoadData();
            OnPropertyChanged("UpdateMenuBar");

        }

        /// <summary>
        /// Registers this view model as the drawer's center content and restores the last user when
        /// none is active, before the steps that follow.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            AppViewModel.DrawerCenterViewModel = this;

            if (AppViewModel.ActiveUser == null)
            {
                await AppViewModel.RestoreLastActiveUser();
            }
            // default fire filter.

            var filterQueryDescriptor = ViewQuery as KitchenDisplayQueryDefinition;
            // The localized Fire filter is placed on the query before base.Navigated runs.
            filterQueryDescriptor.StatusFilter = Resources.GetString("Fire");
            ActiveFilter = filterQueryDescriptor.StatusFilter;

            AppViewModel.InitializePointOfSale();

            this.OrderViewModel.SetOwner(this);
            base.Navigated(parameter);
            AppViewModel.UpdateDeviceConnectionStatus();
            this.UpdateNotification();
            // The refresh timer starts last, after the point of sale and navigation are set up.
            this.StartTimer();
        }

        /// <summary>
        /// Recomputes the red, orange and green counts with a separate query rather than from the
        /// visible list: top-level items (parent id null or the empty GUID), modified since
        /// midnight two days ago, with status fire or refire. Any exception is logged by its
        /// message and leaves the previous counts in place.
        /// </summary>
        public async void UpdateStatus()
        {
            try
            {
                StringBuilder sbErrorHandler = new StringBuilder();


                var selectOrdersParam = new SelectParameter();
                var subCompositeFilter = new CompositeFilterDescriptor();
                subCompositeFilter.LogicalOperator = Intersoft.Fensalix.Data.ComponentModel.FilterCompositionLogicalOperator.Or;
                subCompositeFilter.FilterDescriptors.Add(new FilterDescriptor("ParentOrderDetailId", FilterOperator.IsEqualTo, null));
                subCompositeFilter.FilterDescriptors.Add(new FilterDescriptor("ParentOrderDetailId", FilterOperator.IsEqualTo, Guid.Empty));

                var compositeFilter = new CompositeFilterDescriptor();
                compositeFilter.LogicalOperator = Intersoft.Fensalix.Data.ComponentModel.FilterCompositionLogicalOperator.Or;
                compositeFilter.FilterDescriptors.Add(new FilterDescriptor("FulfillmentStatus", FilterOperator.IsEqualTo, "fire"));
                compositeFilter.FilterDescriptors.Add(new FilterDescriptor("FulfillmentStatus", FilterOperator.IsEqualTo, "refire"));

                selectOrdersParam.QueryDescriptor.FilterDescriptors.Add(subCompositeFilter);
                // DateTime.Today.AddDays(-2) is midnight two days back, so the window covers today
                // and the two calendar days before it.
                selectOrdersParam.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("ModifiedDate", FilterOperator.IsGreaterThanOrEqualTo, DateTime.Today.AddDays(-2)));
                selectOrdersParam.QueryDescriptor.FilterDescriptors.Add(compositeFilter);


                var result = await OrderDetailRepository.GetAllAsync(selectOrdersParam);
                List<OrderDetail> items = result.Items.ToList();

                int red = 0;
                int green = 0;
                int orange = 0;

                GeneralSetting gs = null;
                List<Guid> filter = null;


                if (this.OrderViewModel != null)
                {
                    if (this.OrderViewModel.CommerceAppSettings != null)
                    {
                        if (this.OrderViewModel.CommerceAppSettings.GeneralSettings != null)
                        {
                            gs = this.OrderViewModel.CommerceAppSettings.GeneralSettings;
                            filter = gs.KitchenProductTypeFilter;

                        }
                        else
                        {
                            sbErrorHandler.AppendLine("this.OrderViewModel.CommerceAppSettings.GeneralSettings is NULL");
                        }
                    }
                }
                

                foreach (OrderDetail od in items)
                {
                    // With a non-empty product-type filter, items whose product has no type or a
                    // type outside the list are skipped. An item with no product is logged but
                    // still counted.
                    if (filter != null && filter.Count > 0)
                    {

                        if (od.Product == null)
                        {
                            sbErrorHandler.AppendLine("Product " + od.ProductName + " for orderDetail : " + od.OrderDetailId + " is NULL");
                        }
                        else
                        {
                            if (od.Product.ProductTypeId.HasValue)
                            {
                                if (filter.Contains(od.Product.ProductTypeId.Value))
                                {
                                    // just continue
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else 
                            {
                                continue;
                            }
                        }
                    }

                    //If Stake Gauge is not set from Admin, default value is TenMinutes
                    int orangeTime = 10;
                    // The warning time defaults to 10 minutes; TwentyMinutes and Thirtyinute raise
                    // it to 20 and 30, and any other value keeps 10.
                    if (gs != null && gs.KitchenWarningTime != null)
                    {
                        if (gs.KitchenWarningTime.Value == KitchenWarningTime.TwentyMinutes)
                        {
                            orangeTime = 20;
                        }

                        if (gs.KitchenWarningTime.Value == KitchenWarningTime.Thirtyinute)
                        {
                            orangeTime = 30;
                        }
                    }

                    // Without meta fields the fire date is taken as now, so the item counts as
                    // green.
                    DateTime fireDate = DateTime.Now;
                    if (od.MetaFieldsModel != null)
                    {
                        fireDate = od.MetaFieldsModel.FireDate;
                    }

                    TimeSpan t = DateTime.Now - fireDate;

                    // Example with a 10-minute warning: 25 minutes waited is over 20, so red; 15
                    // minutes is over 10, so orange; exactly 10 minutes is not over 10, so green.
                    // With a 20-minute warning, 25 minutes is orange.
                    if (t.TotalMinutes > (orangeTime * 2))
                    {
                        red++;
                    }
                    else if (t.TotalMinutes > orangeTime)
                    {
                        orange++;
                    }
                    else
                    {
                        green++;
                    }
                }

                this.RedCount = red;
                this.OrangeCount = orange;
                this.GreenCount = green;

                // Collected problems, such as missing settings or products, are logged as one
                // warning when a logger exists.
                if (sbErrorHandler.Length > 0)
                {
                    if (this.Logger != null) 
                    {
                        this.Logger.Warn(sbErrorHandler.ToString());
                    }
                }
            }
            catch (Exception ex)
            {

                if (this.Logger != null)
                {
                    this.Logger.Error(ex.Message);
                }
            }
        }

        protected override Task<ISelectResult<OrderDetail>> LoadDataCoreAsync(QueryDescriptor queryDescriptor, DataLoadingMode loadingMode)
        {
            return base.LoadDataCoreAsync(queryDescriptor, loadingMode);
        }

        /// <summary>
        /// Narrows loaded rows before the base stores them: with a non-empty product-type filter
        /// only rows whose product type is listed survive, dropping rows with no product or no
        /// type; then rows whose order is deleted are dropped, while rows with no order are kept.
        /// The counts are recomputed afterwards.
        /// </summary>
        protected override void OnDataLoaded(ISelectResult<OrderDetail> selectResult, DataLoadingMode loadingMode)
        {
            if(OrderViewModel.CommerceAppSettings.GeneralSettings != null && OrderViewModel.CommerceAppSettings.GeneralSettings.KitchenProductTypeFilter != null && OrderViewModel.CommerceAppSettings.GeneralSettings.KitchenProductTypeFilter.Count > 0)
            {
                if (selectResult.Items != null && selectResult.Items.Count > 0)
                {
                    selectResult.Items = selectResult.Items.Where(o => 
                    {
                        if (o.Product != null)
                        {
                            if (o.Product.ProductTypeId.HasValue)
                            {
                                return OrderViewModel.CommerceAppSettings.GeneralSettings.KitchenProductTypeFilter.Contains(o.Product.ProductTypeId.Value);
                            }
                        }
                        return false;
                    }).ToList();
                }
            }

            if (selectResult.Items != null && selectResult.Items.Count > 0) 
            {
                selectResult.Items = selectResult.Items.Where(o =>
                {
                    if (o.Order != null)
                    {
                        return !o.Order.IsDeleted;
                    }
                    return true;
                }).ToList();
            }

            base.OnDataLoaded(selectResult, loadingMode);
            this.UpdateStatus();
        }

        /// <summary>
        /// Filters newly synced items by product type before the sound check; items without a
        /// product are dropped. Unlike OnDataLoaded, it reads GeneralSettings without a null check.
        /// </summary>
        protected override void OnPrepareDataSynchronized(ISynchronizationResult result, IList<OrderDetail> newItems, IList<OrderDetail> updatedItems)
        {
            // Base preparation runs before the new items are narrowed.
            base.OnPrepareDataSynchronized(result, newItems, updatedItems);

            if (OrderViewModel.CommerceAppSettings.GeneralSettings.KitchenProductTypeFilter != null && OrderViewModel.CommerceAppSettings.GeneralSettings.KitchenProductTypeFilter.Count > 0)
            {
                // Iterates a copy, so removing from newItems inside the loop is allowed.
                foreach (var od in newItems.ToList())
                {
                    if (od.Product != null && od.Product.ProductTypeId.HasValue)
                    {
                        if (OrderViewModel.CommerceAppSettings.GeneralSettings.KitchenProductTypeFilter.Contains(od.Product.ProductTypeId.Value))
                        {
                            continue;
                        }
                    }

                    newItems.Remove(od);
                }
            }

            // The sound check sees only the new items that passed the product-type filter.
            this.CheckPlaySound(newItems);
        }

        /// <summary>
        /// Raises PlaySound when the store setting is on and the new items include a top-level fire
        /// or refire item. A null ParentOrderDetailId is required here, so an item whose parent is
        /// the empty GUID does not qualify. With a product-type filter, at least one such item must
        /// also have a listed type.
        /// </summary>
        private void CheckPlaySound(IList<OrderDetail> newItems)
        {
            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.PlaySoundNotificationOnIncomingOrder)
            {
                var playSound = false;
                var orderDetails = newItems.OfType<OrderDetail>().Where(o => !o.ParentOrderDetailId.HasValue && (o.FulfillmentStatus == "fire" || o.FulfillmentStatus == "refire"));
                if (orderDetails != null)
                {
                    var orderDetailList = orderDetails.ToList();
                    if (orderDetailList.Count > 0)
                    {
                        if (OrderViewModel.CommerceAppSettings.GeneralSettings.KitchenProductTypeFilter != null && OrderViewModel.CommerceAppSettings.GeneralSettings.KitchenProductTypeFilter.Count > 0)
                        {
                            foreach (var orderDetail in orderDetailList)
                            {
                                if (orderDetail.Product != null && orderDetail.Product.ProductTypeId.HasValue)
                                {
                                    if (OrderViewModel.CommerceAppSettings.GeneralSettings.KitchenProductTypeFilter.Contains(orderDetail.Product.ProductTypeId.Value))
                                    {
                                        playSound = true;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            playSound = true;
                        }
                    }
                }

                if (playSound)
                {
                    OnPropertyChanged("PlaySound");
                }
            }
        }

        /// <summary>
        /// GCCOLLECT is raised whenever the sync fetched entities.
        /// </summary>
        protected override void OnDataSynchronized(ISynchronizationResult result)
        {
            if (result.FetchedEntities != null && result.FetchedEntities.Count > 0)
            {
                OnPropertyChanged("GCCOLLECT");
            }
        
            // When the list is empty, fetched order details that are not deleted and not already
            // in SourceItems go through the sound check; any exception there is ignored, so the
            // base sync and the recount still run.
            if (SourceItems == null || SourceItems.Count == 0)
            {
                try
                {
                    var orderDetails = result.FetchedEntities.OfType<Intersoft.Fensalix.Data.EntityModel.EntityBase>().Where(o => o.EntityAspect.EntityState != Intersoft.Fensalix.Data.EntityState.Deleted).OfType<OrderDetail>().Except(this.SourceItems);
                    var newItems = orderDetails.ToList();
                    this.CheckPlaySound(newItems);

                }
                catch { }
            }

            base.OnDataSynchronized(result);
            this.UpdateStatus();
        }

        /// <summary>
        /// Handler for ClearKDDataEvent: replaces the source with an empty list and tells the view
        /// Items changed.
        /// </summary>
        protected void OnDataCleared(bool result)
        {
            this.SourceItems = new List<OrderDetail>();
            this.OnPropertyChanged("Items");
        }

        protected override void OnDataOperationFailed(Exception exception, DataAction action)
        {
            base.OnDataOperationFailed(exception, action);

            // Logs after the base has handled the failure.
            this.Logger.Error("Error in OnDataOperationFailed", exception);
        }

        /// <summary>
        /// Restarts the timer with a fresh 60-second period, but only when one is already running.
        /// </summary>
        public void ResetTimer()
        {
            if (KitchenTimer == null)
                return;

            KitchenTimer.Dispose();
            StartTimer();
        }

        /// <summary>
        /// The period is fixed at 60 seconds, so the check below always passes; any old timer is
        /// stopped first, then a new one calls ExecuteRefreshData with state 0 after 60 seconds and
        /// every 60 seconds after that.
        /// </summary>
        public void StartTimer()
        {
            var frequency = 60;
            if (frequency > 0)
            {
                StopTimer();
                KitchenTimer = new Timer(ExecuteRefreshData, 0, frequency * 1000, frequency * 1000);
            }
        }

        /// <summary>
        /// Disposes and clears the timer, and does nothing when none exists.
        /// </summary>
        public void StopTimer()
        {
            if (KitchenTimer == null)
                return;

            KitchenTimer.Dispose();
            KitchenTimer = null;
        }
    }
}
