/*
 * Keeps three cached order lists (ongoing, scheduled, history) fetched through the resolved
 * AppViewModel, and shows one of them as Items depending on State. Navigated picks the starting
 * tab and calls LoadAllData, which fetches the lists, sets the tab counts and then calls LoadData
 * to point SourceItems and Items at the active list and pick a selection. Reload notifications
 * from AppViewModel re-run LoadAllData, and the tab commands only switch between lists that are
 * already cached, without fetching. Selection takes two paths: on phone it navigates to a detail
 * page with the order, and on other devices it sets the Order of the resolved
 * OnlineOrderDetailViewModel. The constructor subscribes to AppViewModel and sets
 * IsInOnlineOrderList, and Dispose undoes both.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix.UI.Barcode;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using cyleTec.DomainModels.Identity;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Payment;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Data.Model;
using Intersoft.Fensalix.Authorization;
using System.Threading.Tasks;
using Intersoft.Fensalix.ViewModels.Data;

namespace cyleTec.ViewModels
{
    public class OnlineOrderListViewModel : EditableListViewModelBase<Order>
    {
        #region ongoing count
        private int _ongoingCount;
        /// <summary>
        /// Derived only from OngoingCount, so the OngoingCount setter raises this property's change
        /// too; the scheduled and history regions follow the same pattern.
        /// </summary>
        public bool OngoingCountVisible
        {
            get {
                if(OngoingCount > 0)
                {
                    return true;
                }
                return false;
            }
        }
        public int OngoingCount
        {
            get { return _ongoingCount; }
            set
            {
                // The equality check skips notifications when the value is unchanged, e.g. setting
                // 3 while the count is already 3 raises nothing.
                if (_ongoingCount != value)
                {
                    _ongoingCount = value;
                    OnPropertyChanged("OngoingCount");
                    OnPropertyChanged("OngoingCountVisible");
                }
            }
        }
        #endregion

        #region scheduled count
        private int _scheduledCount;
        public bool ScheduledCountVisible
        {
            get {
                if (ScheduledCount > 0)
                {
                    return true;
                }
                return false;
            }
        }
        public int ScheduledCount
        {
            get { return _scheduledCount; }
            set
            {
                if (_scheduledCount != value)
                {
                    _scheduledCount = value;
                    OnPropertyChanged("ScheduledCount");
                    OnPropertyChanged("ScheduledCountVisible");
                }
            }
        }
        #endregion

        #region history count
        private int _historyCount;
        public bool HistoryCountVisible
        {
            get {
                if (HistoryCount > 0)
                {
                    return true;
                }
                return false;
            }
        }
        public int HistoryCount
        {
            get { return _historyCount; }
            set
            {
                if (_historyCount != value)
                {
                    _historyCount = value;
                    OnPropertyChanged("HistoryCount");
                    OnPropertyChanged("HistoryCountVisible");
                }
            }
        }
        #endregion

        #region state
        /// <summary>
        /// The three Selected flags are derived from State: exactly one is true when State is one
        /// of "Ongoing", "Scheduled" or "History", and none is true while State is still null
        /// before Navigated.
        /// </summary>
        public bool OngoingSelected
        {
            get
            {
                if (State == "Ongoing")
                {
                    return true;
                }
                return false;
            }
        }
        public bool ScheduledSelected
        {
            get
            {
                if (State == "Scheduled")
                {
                    return true;
                }
                return false;
            }
        }
        public bool HistorySelected
        {
            get
            {
                if (State == "History")
                {
                    return true;
                }
                return false;
            }
        }
        private string _state;
        public string State
        {
            get { return _state; }
            set
            {
                if (_state != value)
                {
                    _state = value;
                    OnPropertyChanged("State");

                    // Each flag derived from State must be notified here, or bound tab highlights
                    // would not update.
                    OnPropertyChanged("OngoingSelected");
                    OnPropertyChanged("ScheduledSelected");
                    OnPropertyChanged("HistorySelected");
                }
            }
        }
        #endregion

        public IShippingRateRepository ShippingRateRepository
        {
            get { return Container.Current.Resolve<IShippingRateRepository>(); }
        }

        public DelegateCommand OngoingCommand { get; set; }
        public DelegateCommand ScheduledCommand { get; set; }
        public DelegateCommand HistoryCommand { get; set; }

        /// <summary>
        /// Counts are hidden on phone.
        /// </summary>
        public bool CountVisible
        {
            get
            {
                return !this.IsPhone();
            }
        }

        #region count
        private int _newCount;
        public int NewCount
        {
            get { return _newCount; }
            set
            {
                if (_newCount != value)
                {
                    _newCount = value;
                    OnPropertyChanged("NewCount");
                }
            }
        }

        private int _processCount;
        public int ProcessCount
        {
            get { return _processCount; }
            set
            {
                if (_processCount != value)
                {
                    _processCount = value;
                    OnPropertyChanged("ProcessCount");
                }
            }
        }

        private int _readyCount;
        public int ReadyCount
        {
            get { return _readyCount; }
            set
            {
                if (_readyCount != value)
                {
                    _readyCount = value;
                    OnPropertyChanged("ReadyCount");
                }
            }
        }
        #endregion

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public OnlineOrderDetailViewModel OnlineOrderDetailViewModel
        {
            get { return Container.Current.Resolve<OnlineOrderDetailViewModel>(); }
        }

        public DelegateCommand RefreshDataCommand { get; set; }
        public DelegateCommand ScanCommand { get; set; }

        public OnlineOrderListViewModel()
        {
            // The subscription made here is removed in Dispose, and IsInOnlineOrderList set here
            // is reset to false there.
            this.AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
            RefreshDataCommand = new DelegateCommand(ExecuteRefreshData);
            ScanCommand = new DelegateCommand(ExecuteScan);
            this.AppViewModel.IsInOnlineOrderList = true;

            OngoingCommand = new DelegateCommand(ExecuteOngoing);
            ScheduledCommand = new DelegateCommand(ExecuteScheduled);
            HistoryCommand = new DelegateCommand(ExecuteHistory);
        }
            
        /// <summary>
        /// Tab commands only switch to the cached list; with fromReload false, LoadData selects the
        /// first order on non-phone devices.
        /// </summary>
        public void ExecuteOngoing(object parameter)
        {
            State = "Ongoing";
            LoadData(state: State);
        }           
            
        public void ExecuteScheduled(object parameter)
        {
            State = "Scheduled";
            LoadData(state: State);
        }
            
        public void ExecuteHistory(object parameter)
        {
            State = "History";
            LoadData(state: State);
        }

        /// <summary>
        /// you can't remove event handler using lambda.
        /// unless you store it in variable, and remove it
        /// </summary>
        void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // "ReloadOnlineOrder" reloads while keeping the current selection; the timer variant
            // also re-finds the selected order by id. The returned Task is not awaited.
            if (e.PropertyName == "ReloadOnlineOrder")
            {
                LoadAllData(true);
            }
            else if (e.PropertyName == "ReloadOnlineOrderFromTimer")
            {
                LoadAllData(true, true);
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            this.AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            this.AppViewModel.IsInOnlineOrderList = false;

            base.Dispose(isDisposing);
        }

        #region need nav param
        /// <summary>
        /// Id of an order to select once it appears in Items; LoadData resets it to Guid.Empty
        /// after a match, so later loads do not select it again.
        /// </summary>
        public Guid OrderParameter { get; set; }
        #endregion

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // State must be set before LoadAllData, because LoadAllData uses it to decide which
            // list to await first and which list LoadData shows.
            if (this.AppViewModel.IsShowingScheduledOrder)
            {
                State = "Scheduled";
            }
            else
            {
                State = "Ongoing";
            }
            OrderParameter = this.AppViewModel.OrderIdToReview;
            LoadAllData(false, false, true);
        }

        public async void ExecuteScan(object parameter)
        {
            // Only a string result is used, as a filter query over the current tab's orders.
            var result = await NavigationService.NavigateAsync<ScanningCustomerViewModel>();

            if (result != null && result.Data is string)
            {
                Filter(result.Data.ToString());
            }
        }

        public async void ExecuteRefreshData(object parameter)
        {
            if (ActivityPresenter != null)
            {
                ActivityPresenter.Show();
            }

            // A null result is treated as a failure. The lists here are not reloaded directly.
            var result = await this.AppViewModel.RefreshOnlineOrders();

            if (ActivityPresenter != null)
            {
                ActivityPresenter.Hide();
            }

            if (result == null && MessagePresenter != null)
            {
                MessagePresenter.Show("Failed to get online orders");
            }
        }

        #region LoadAllData
        /// <summary>
        /// On navigation, the tab being shown is awaited first so it appears quickly, and the other
        /// two lists load on a background thread; a tab opened before they finish shows an empty
        /// list until the next load. On reload or timer, all three lists are fetched again here.
        /// </summary>
        public async Task LoadAllData(bool fromReload = false, bool fromTimer = false, bool fromNavigated = false)
        {
            if (fromNavigated)
            {
                if (this.State == "Scheduled")
                {
                    this.ScheduledOrders = await this.AppViewModel.GetScheduledOrder();
                    // A null list counts as zero orders.
                    this.ScheduledCount = this.ScheduledOrders != null ? this.ScheduledOrders.Count() : 0;

                    IViewService viewService = ServiceProvider.GetService<IViewService>();
                    // These two fetches are not awaited, so LoadData below runs before they
                    // finish, and the counts are raised from the background callback.
                    viewService.RunOnBackgroundThread(async () =>
                    {
                        this.OngoingOrders = await this.AppViewModel.GetOnlineOrder();
                        this.OngoingCount = this.OngoingOrders != null ? this.OngoingOrders.Count() : 0;

                        this.HistoryOrders = await this.AppViewModel.GetHistoryOrder();
                        this.HistoryCount = this.HistoryOrders != null ? this.HistoryOrders.Count() : 0;
                    });
                }
                else
                {
                    this.OngoingOrders = await this.AppViewModel.GetOnlineOrder();
                    this.OngoingCount = this.OngoingOrders != null ? this.OngoingOrders.Count() : 0;

                    IViewService viewService = ServiceProvider.GetService<IViewService>();
                    viewService.RunOnBackgroundThread(async () =>
                        {
                            this.ScheduledOrders = await this.AppViewModel.GetScheduledOrder();
                            this.HistoryOrders = await this.AppViewModel.GetHistoryOrder();

                            // In this branch both counts are assigned only after both fetches have
                            // completed.
                            this.ScheduledCount = this.ScheduledOrders != null ? this.ScheduledOrders.Count() : 0;
                            this.HistoryCount = this.HistoryOrders != null ? this.HistoryOrders.Count() : 0;
                        });
                }
            }
            else
            {
                // Reload and timer path: all three lists are awaited one after another, ongoing
                // first.
                this.OngoingOrders = await this.AppViewModel.GetOnlineOrder();
                this.OngoingCount = this.OngoingOrders != null ? this.OngoingOrders.Count() : 0;

                this.ScheduledOrders = await this.AppViewModel.GetScheduledOrder();
                this.HistoryOrders = await this.AppViewModel.GetHistoryOrder();

                this.ScheduledCount = this.ScheduledOrders != null ? this.ScheduledOrders.Count() : 0;
                this.HistoryCount = this.HistoryOrders != null ? this.HistoryOrders.Count() : 0;
            }

            // LoadData receives the State field, so the active tab is shown; from navigation
            // fromReload is false, so the first order is selected.
            LoadData(fromReload, fromTimer, State);
        }

        /// <summary>
        /// The cached lists are null until fetched; LoadData substitutes an empty list for the
        /// active tab.
        /// </summary>
        public List<Order> ScheduledOrders { get; set; }
        public List<Order> HistoryOrders { get; set; }
        public List<Order> OngoingOrders { get; set; }

        public void LoadData(bool fromReload = false, bool fromTimer = false, string state = "Ongoing")
        {
            // Any state other than "Scheduled" or "History", including null, falls back to the
            // ongoing list.
            if (state == "Scheduled")
            {
                this.SourceItems = ScheduledOrders;
            }
            else if (state == "History")
            {
                this.SourceItems = HistoryOrders;
            }
            else
            {
                this.SourceItems = OngoingOrders;    
            }

            // From here on SourceItems is never null, so the null checks below never take the null
            // branch.
            if (this.SourceItems == null)
            {
                this.SourceItems = new List<Order>();
            }

            // Items is reset to the whole list, so any earlier Filter result is discarded.
            this.Items = this.SourceItems;
            try
            {
                // Selection logic runs only for a non-empty list on non-phone devices.
                if (this.SourceItems != null && this.SourceItems.Any() && !this.IsPhone())
                {
                    // On a fresh load (navigation or tab switch) the first order is selected, e.g.
                    // opening Scheduled with four orders selects the first of the four.
                    if (!fromReload)
                    {
                        this.SelectedItem = this.SourceItems.FirstOrDefault();
                    }
                    else if (fromTimer && this.SelectedItem != null)
                    {
                        // On a timer reload the previously selected order is looked up by OrderId
                        // in the new list; if it is gone, SelectedItem becomes null and the detail
                        // pane is cleared, otherwise the detail view is told the order was loaded.
                        // A manual reload leaves SelectedItem as it was.
                        this.SelectedItem = this.SourceItems.FirstOrDefault(
                            o => o.OrderId == this.SelectedItem.OrderId);
                        if (!this.IsPhone())
                        {
                            if (this.SelectedItem == null)
                            {
                                this.OnlineOrderDetailViewModel.Clear();
                            }
                            else
                            {
                                this.OnlineOrderDetailViewModel.OnOrderLoaded();
                            }
                        }
                    }   
                }

                // An empty list after a timer reload skips the block above, so the detail pane is
                // cleared here instead.
                if (this.SourceItems == null || !this.SourceItems.Any())
                {
                    if (fromTimer && !this.IsPhone())
                    {
                        this.OnlineOrderDetailViewModel.Clear();
                    }
                }

                #region need nav param
                // If the pending order is not in the active tab's list it stays pending, e.g. an
                // order from the scheduled list is selected only once a load shows the Scheduled
                // tab.
                if (OrderParameter != Guid.Empty)
                {
                    var match = this.Items.FirstOrDefault(o => o.OrderId == OrderParameter);
                    if (match != null)
                    {
                        OrderParameter = Guid.Empty;
                        this.SelectedItem = match;
                        // ExecuteSelect is called as well so that, on phone, the detail page is
                        // opened, and on other devices the IsSelected flag is moved.
                        ExecuteSelect(match);
                    }
                }
                #endregion
            }
            catch (Exception)
            {
                this.Items = this.SourceItems;
            }
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            // On phone, selecting navigates to the detail page with the order passed in.
            if (this.IsPhone())
            {
                HandleSelectedItem(parameter as Order);
            }
            else
            {
                var item = parameter as Order;
                // The previous order is unmarked first, so at most one order is marked through
                // SelectedOrder; a parameter that is not an Order leaves nothing marked.
                if (this.SelectedOrder != null)
                {
                    this.SelectedOrder.IsSelected = false;
                }
                if (item != null)
                {
                    this.SelectedOrder = item;
                    this.SelectedOrder.IsSelected = true;
                }
                // Raising Items makes bound item templates re-read IsSelected.
                OnPropertyChanged("Items"); // force item template to be refreshed

            }
        }

        protected override void OnSelectedItemChanged(Order newItem)
        {
            base.OnSelectedItemChanged(newItem);

            // Only the tablet detail pane is updated here; phone navigation with the order comes
            // from ExecuteSelect.
            if (!this.IsPhone())
            {
                HandleSelectedItem();
            }
        }

        public Order SelectedOrder { get; set; }

        /// <summary>
        /// On non-phone devices the order argument is ignored and SelectedItem is used; on phone
        /// the argument is sent as navigation data, even when it is null.
        /// </summary>
        public void HandleSelectedItem(Order order = null)
        {
            if (!this.IsPhone())
            {

                if (OnlineOrderDetailViewModel != null)
                {
                    OnlineOrderDetailViewModel.Order = this.SelectedItem;
                }
            }
            else
            {
                this.NavigationService.Navigate<OnlineOrderDetailViewModel>(
                    new NavigationParameter()
                    {
                        Data = order
                    });
            }
        }
        #endregion

        #region filter
        public void Filter(string query)
        {
            if (string.IsNullOrEmpty(query))
            {
                this.Items = this.SourceItems;
            }
            else
            {
                // A substring match on the reference and channel order id or the customer's full
                // name, searched only in the active tab's SourceItems; an empty query restores the
                // full list.
                this.Items = this.SourceItems.Where(o => o.OrderReferenceAndChannelOrderId.Contains(query) || (o.Customer != null && o.Customer.FullName.Contains(query))).ToList();
            }
        }
        #endregion

        #region group
        protected override void OnItemsChanged(IEnumerable<Order> items)
        {
            base.OnItemsChanged(items);
            // Every change of Items regroups it, including filtering and tab switches.
            RefreshGroupItems();
        }

        public override void RefreshGroupItems()
        {
            // Only the scheduled tab is grouped, by ProcessedDateText in order of first
            // appearance; other tabs get an empty grouping.
            if (this.State == "Scheduled" && this.Items != null)
            {
                this.GroupItems = this.Items.GroupBy(o => o.ProcessedDateText)
                .Select(o => new OrderListGrouping(o));
            }
            else
            {
                this.GroupItems = new List<OrderListGrouping>();
            }
        }
        #endregion
    }
}
