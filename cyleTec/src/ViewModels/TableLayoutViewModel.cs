/*
 * Drives a restaurant floor view: it shows the tables of one table layout, links each table to the
 * dine-in orders or upcoming reservations that occupy it, and keeps available, occupied and
 * reserved counts. Navigated loads the layouts and subscribes to sync and order-change events,
 * which Dispose later unsubscribes. LoadItem resets per-table state and hands off to LoadItemCore,
 * which fills tables from orders or reservations depending on which list AppViewModel shows, then
 * publishes the layout and counts. Changes in AppViewModel properties, the sync callback and
 * dialog results all feed back into LoadItem, while table clicks open check-in, order-option or
 * reservation dialogs through OrderViewModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Mvvm;
using Intersoft.Fensalix.UI;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices;
using Intersoft.AppFramework.Services;
using cyleTec.Resources;
using cyleTec.Utilities;
using Plugin.FilePicker;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Table list view model whose SourceItems are the tables of the current layout held in Item.
    /// </summary>
    public class TableLayoutViewModel : ListViewModelBase<Table>
    {
        #region Properties
        /// <summary>
        /// Reservation, availability and occupancy totals are written only by LoadItemCore, and
        /// each setter raises a change notification only when the number actually differs.
        /// </summary>
        private int _reservedCount;
        public int ReservedCount
        {
            get
            {
                return _reservedCount;
            }
            set
            {
                if (_reservedCount != value)
                {
                    _reservedCount = value;
                    OnPropertyChanged("ReservedCount");
                }
            }
        }

        private int _availableCount;
        public int AvailableCount
        {
            get
            {
                return _availableCount;
            }
            set
            {
                if (_availableCount != value)
                {
                    _availableCount = value;
                    OnPropertyChanged("AvailableCount");
                }
            }
        }

        private int _occupiedCount;
        public int OccupiedCount
        {
            get
            {
                return _occupiedCount;
            }
            set
            {
                if (_occupiedCount != value)
                {
                    _occupiedCount = value;
                    OnPropertyChanged("OccupiedCount");
                }
            }
        }

        /// <summary>
        /// The layout currently shown; LoadItemCore assigns it twice so bindings refresh even when
        /// the same instance is reloaded.
        /// </summary>
        private TableLayout _item;
        public TableLayout Item
        {
            get
            {
                return _item;
            }
            set
            {
                if (_item != value)
                {
                    _item = value;
                    OnPropertyChanged("Item");
                }
            }
        }

        /// <summary>
        /// These three properties resolve from the container on every access rather than caching an
        /// instance.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        private ISynchronizationService SynchronizationService
        {
            get { return GetService<ISynchronizationService>(); }
        }

        public DelegateCommand ClickCommand { get; set; }

        public List<TableLayout> TableLayouts { get; set; }

        /// <summary>
        /// Orders fetched by the last uncached seated-mode load, reused by LoadItemCore when it is
        /// called with useCache true.
        /// </summary>
        public List<Order> OrdersWithTable { get; set; }

        /// <summary>
        /// True while LoadItemCore is running, so ExecuteRefreshTableLayout does not start an
        /// overlapping reload.
        /// </summary>
        private bool IsLoadingItem { get; set; }

        /// <summary>
        /// Increases by one per LoadItemCore call so that a load resumed after its await can tell
        /// whether a newer load has started since.
        /// </summary>
        private int _loadVersion;

        public DelegateCommand RefreshTableLayoutCommand { get; set; }

        public Timer Timer { get; set; }

        /// <summary>
        /// Set elsewhere; AppViewModel_PropertyChanged reads it once to choose a delay for the
        /// first list switch and then clears it.
        /// </summary>
        public bool IsFirstLoaded { get; set; }
        #endregion

        /// <summary>
        /// Keeps only layouts that are not deleted and have at least one table, then raises
        /// "UpdateTab" so the view can rebuild its tabs; settings without layouts leave
        /// TableLayouts as it was.
        /// </summary>
        public void LoadData()
        {
            if (CommerceAppSettings.TableLayouts != null)
            {
                TableLayouts = CommerceAppSettings.TableLayouts.Where(o => !o.IsDeleted && o.Tables != null && o.Tables.Count > 0).ToList();
                OnPropertyChanged("UpdateTab");
            }
        }

        /// <summary>
        /// Looks the layout up by exact name among those LoadData kept, so LoadData must have run
        /// first; an unknown name loads nothing.
        /// </summary>
        public void UpdateTableLayout(string name)
        {
            TableLayout selectedItem = TableLayouts.FirstOrDefault(o => o.Name == name);

            if (selectedItem != null)
            {
                LoadItem(selectedItem);
            }
        }

        /// <summary>
        /// Subscribes to AppViewModel changes here, and Dispose removes that handler.
        /// </summary>
        public TableLayoutViewModel()
        {
            Title = Resources.GetString("TableLayout");
            ClickCommand = new DelegateCommand(ExecuteClick);

            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;

            RefreshTableLayoutCommand = new DelegateCommand(ExecuteRefreshTableLayout);

            // With check-in durations shown, the timer fires one second after construction and
            // then every 60 seconds, so displayed durations refresh about once a minute.
            if (CommerceAppSettings.GeneralSettings.ShowCheckInDuration)
            {
                Timer = new Timer(UpdateCheckInTimer, 0, 1000, 60000);
            }
        }

        /// <summary>
        /// Only raises a notification for the check-in timer; no table or order data is reloaded.
        /// </summary>
        public void UpdateCheckInTimer(object parameter)
        {
            OrderViewModel.NotifyPropertyChanged("CheckInTimer");
        }

        /// <summary>
        /// Reloads bypassing the order cache, but is ignored while a load is still marked in
        /// progress.
        /// </summary>
        public void ExecuteRefreshTableLayout(object parameter)
        {
            if (IsLoadingItem == false)
            {
                LoadItem(Item, false);
            }
        }

        /// <summary>
        /// Dispatches on the changed AppViewModel property name; sync and order-send events mark
        /// every layout for forced reload before reloading the current one without cache.
        /// </summary>
        private void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SyncFromPoo" || e.PropertyName == "HandleSendOrder" || e.PropertyName == "HandleUpdateOrderDetailFulfillment" || e.PropertyName == "OccupyTableFromOnlineOrder")
            {
                if (TableLayouts != null)
                {
                    foreach (TableLayout item in TableLayouts)
                    {
                        item.ForceReload = true;
                    }
                }

                LoadItem(Item, false);
            }
            else if ((e.PropertyName == "UpcomingListVisible" && AppViewModel.UpcomingListVisible) || (e.PropertyName == "SeatedListVisible" && AppViewModel.SeatedListVisible))
            {
                int timeout = 0;
                if (IsFirstLoaded)
                {
                    if (AppViewModel.UpcomingListVisible)
                    {
                        timeout = 100;
                    }
                }
                IsFirstLoaded = false;

                ServiceProvider.GetService<IViewService>().RunOnUIThread(() => { ResetForceReload(); LoadItem(Item, false); }, timeout);
            }
            else if (e.PropertyName == "ExecuteFillTableWithOrders")
            {
                FillTableWithOrders();
            }
            else if (e.PropertyName == "GenerateDummyOrder")
            {
                GenerateDummyOrder();
            }
            else if (e.PropertyName == "UpcomingOrders" && AppViewModel.UpcomingListVisible)
            {
                LoadItem(Item, false);
            }
            else if (e.PropertyName == "AddReservation")
            {
                ResetForceReload();
            }
        }

        /// <summary>
        /// Marks every known layout so that LoadItem turns off table caching for it once, after
        /// which LoadItem clears the flag.
        /// </summary>
        private void ResetForceReload()
        {
            if (TableLayouts != null)
            {
                foreach (TableLayout item in TableLayouts)
                {
                    item.ForceReload = true;
                }
            }
        }

        /// <summary>
        /// Creates one dine-in order for every table of the current layout that has no order yet,
        /// each with one person and one line of the first product at price 0.00.
        /// </summary>
        private async void FillTableWithOrders()
        {
            if (Item != null && Item.Tables != null)
            {
                var products = await Container.Current.Resolve<IProductRepository>().GetAllAsync();

                // Every generated order uses this single product; the loop assumes the product
                // list is not empty.
                var firstProduct = products.Items.FirstOrDefault();
                AppViewModel.ActivityPresenter.Show();

                var itemsToBatchUpdate = new List<IEntity>();

                foreach (var item in Item.Tables)
                {
                    // Table.Orders reflects the last LoadItemCore pass, so only tables that looked
                    // free on the last load get an order.
                    if (item.Orders == null || item.Orders.Count == 0)
                    {
                        // Each order is built through OrderViewModel's shared Order and Items, so
                        // the cart totals are recalculated per table before the entities are
                        // queued.
                        OrderViewModel.Order = OrderViewModel.GenerateNewOrder();

                        OrderDetail orderDetail = firstProduct.ToOrderDetail(AppViewModel.ActiveUser, OrderViewModel.Order, this, 0.00M);

                        OrderViewModel.Order.MetaFieldsModel.NumberOfPerson = 1;
                        OrderViewModel.Order.MetaFieldsModel.NumberOfPersonText = OrderViewModel.Order.MetaFieldsModel.NumberOfPerson.ToString() + " " + Resources.GetString("Pax");
                        OrderViewModel.Order.MetaFieldsModel.Status = ExpressOrderTypeListViewModel.DineIn.Value;
                        OrderViewModel.Order.MetaFieldsModel.Table = item.Name;
                        OrderViewModel.Order.MetaFieldsModel.TableAlias = item.TablePropertiesModel.Alias;
                        OrderViewModel.Order.MetaFieldsModel.TableId = item.TableId;
                        // Records the table on the order's metadata so that later loads can match
                        // the order back to this table.
                        OrderViewModel.Order.MetaFieldsModel.UpdateOccupyingTable();

                        OrderViewModel.Order.MetaFieldsModel.NumberOfItems = "1 Item";
                        OrderViewModel.Order.MetaFieldsModel.Update(OrderViewModel.Order, "MetaFields");

                        OrderViewModel.Items.Clear();
                        OrderViewModel.Items.Add(orderDetail);
                        OrderViewModel.UpdateCalculation();

                        itemsToBatchUpdate.Add(OrderViewModel.Order);
                        itemsToBatchUpdate.Add(orderDetail);
                    }
                }

                // All queued orders and details are written to the local store in one batch, and
                // the layout is then reloaded without cache so the new orders appear.
                await ((LocalEntityRepository<Order>)OrderViewModel.OrderRepository).LocalDataRepository.InsertAllAsync(itemsToBatchUpdate);

                LoadItem(Item, false);

                AppViewModel.ActivityPresenter.Hide();
            }
        }

        /// <summary>
        /// Runs on a background thread and writes 1000 completed orders to the local store in one
        /// batch, timing the run when logging is enabled.
        /// </summary>
        private void GenerateDummyOrder()
        {
            ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(async () =>
            {
                DateTime startTime = DateTime.Now;
                Guid guid = System.Guid.NewGuid();
                if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                {
                    AppViewModel.LogCatService.Log("GenerateDummyOrder" + guid.ToString());
                }
                var products = await Container.Current.Resolve<IProductRepository>().GetAllAsync();

                var firstProduct = products.Items.FirstOrDefault();
                ActivityPresenter.Show();
                var orderTransactionRepository = (OrderTransactionRepository)Container.Current.Resolve<IOrderTransactionRepository>();

                var itemsToBatchUpdate = new List<IEntity>();
                for (var i = 1; i <= 1000; i++)
                {
                    // Integer division spreads the orders over past days: i from 1 to 99 gives 1
                    // day back, 100 to 199 gives 2, and i = 1000 gives 11, so roughly 100 orders
                    // per day.
                    var day = i / 100 + 1;

                    OrderViewModel.Order = OrderViewModel.GenerateNewOrder();
                    OrderViewModel.Order.Status = "completed";
                    OrderViewModel.Order.CreatedDate = DateTime.Now.AddDays(-1 * day);
                    OrderViewModel.Order.ModifiedDate = DateTime.Now.AddDays(-1 * day);
                    OrderViewModel.Order.OrderDate = DateTime.Now.AddDays(-1 * day);
                    OrderViewModel.Order.ClosedDate = DateTime.Now.AddDays(-1 * day);

                    // A null OccupyingTableId does not contain the list marker LoadItemCore
                    // searches for, so these orders are never linked to a table.
                    OrderViewModel.Order.MetaFields = "{\"OccupyingTableId\":null}";

                    OrderDetail orderDetail = firstProduct.ToOrderDetail(AppViewModel.ActiveUser, OrderViewModel.Order, this, 0.00M);

                    itemsToBatchUpdate.Add(OrderViewModel.Order);
                    itemsToBatchUpdate.Add(orderDetail);
                }

                var orderRepository = (PooOrderRepository)OrderViewModel.OrderRepository;
                await orderRepository.LocalDataRepository.InsertAllAsync(itemsToBatchUpdate);

                ActivityPresenter.Hide();

                // After the insert, the full order count is read back and shown in a toast.
                var selectResult = await orderRepository.GetAllAsync();
                ToastPresenter.Show("TOTAL ORDER : " + selectResult.ItemCount.ToString());

                DateTime endTime = DateTime.Now;
                if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                {
                    AppViewModel.LogCatService.Log("GenerateDummyOrder end " + guid.ToString() + " takes " + (endTime - startTime).TotalSeconds.ToString() + " seconds");
                }

            }, 0);
        }


        #region Synchronization

        /// <summary>
        /// Called by the event aggregator after a sync; a fetched layout or table forces the
        /// layouts to be reloaded from AppViewModel first.
        /// </summary>
        public async void OnDataSynchronized(ISynchronizationResult context)
        {

            bool shouldReload = false;
            foreach (var item in context.FetchedEntities)
            {
                if (item is TableLayout || item is Table)
                {
                    shouldReload = true;
                    break;
                }
            }

            if (shouldReload)
            {
                await AppViewModel.LoadTableLayouts();
                // Uses the default cached load, so orders come from OrdersWithTable unless a
                // forced reload flag is set on the layout.
                LoadItem(Item);
            }
            else if (context.ChannelName == "OrderAndTransaction" || context.ChannelName == "OrderAndTransactionFromClient")
            {
                LoadItem(Item, false);
            }
        }

        /// <summary>
        /// Handles order change events by reloading the current layout; after a check-in that asked
        /// to view the order, it opens that order once it is found on a table.
        /// </summary>
        public async void Refresh(Order order)
        {
            LoadItem(Item, false);

            if (OrderViewModel.ShouldViewOrderAfterCheckIn == true)
            {
                // The flag is cleared before searching so the order is opened at most once, even
                // if it is never found.
                OrderViewModel.ShouldViewOrderAfterCheckIn = false;

                if (Item != null)
                {

                    // Searches every table from the repository, not just the current layout, and
                    // stops at the first table holding an order whose id matches the changed
                    // order.
                    var orders = await OrderViewModel.GetOrdersWithTable(2, false);

                    var tables = await Container.Current.Resolve<ITableRepository>().GetAllAsync();
                    foreach (var item in tables.Items.ToList())
                    {
                        var ordersOfTable = OrderViewModel.GetOrdersFromTable(item, orders);
                        if (ordersOfTable.Any())
                        {
                            foreach (var itemOrder in ordersOfTable)
                            {
                                if (itemOrder.OrderId == order.OrderId)
                                {
                                    // Opening the order is delayed 300 ms on the UI thread.
                                    GetService<IViewService>().RunOnUIThread(() =>
                                    {
                                        OrderViewModel.ViewOrder(itemOrder, false);
                                    }, 300);

                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Stops the check-in timer and removes the AppViewModel handler and the two aggregator
        /// subscriptions made in Navigated.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (Timer != null)
            {
                Timer.Dispose();
            }

            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            base.Dispose(isDisposing);
            EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
            EventAggregator.Default.Unsubscribe<DataChangedEvent<Order>, Order>(Refresh);
        }

        /// <summary>
        /// Loads layouts before subscribing, then shows the layout passed as navigation data, if
        /// any, and registers this view model as owner of OrderViewModel.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            LoadData();

            EventAggregator.Default.Subscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
            EventAggregator.Default.Subscribe<DataChangedEvent<Order>, Order>(Refresh);

            if (parameter.Data != null && parameter.Data is TableLayout)
            {
                LoadItem(parameter.Data as TableLayout);
            }

            OrderViewModel.SetOwner(this);
        }

        /// <summary>
        /// Prepares the tables of a layout for a fresh pass and calls LoadItemCore; a null layout
        /// does nothing.
        /// </summary>
        public async void LoadItem(TableLayout tableLayout, bool useCache = true)
        {
            if (tableLayout != null)
            {
                List<Table> tables = new List<Table>();
                // With an outlet configured, only tables whose OutletId equals that outlet's Guid
                // are processed and counted; otherwise all tables of the layout are.
                if (!String.IsNullOrEmpty(CommerceAppSettings.OutletId))
                {
                    tables = tableLayout.Tables
                        .Where(o => o.OutletId == Guid.Parse(CommerceAppSettings.OutletId))
                        .ToList();
                }
                else
                {
                    tables = tableLayout.Tables.ToList();
                }

                foreach (var item in tables)
                {
                    // Orders, reservations and the reserved flag are cleared so that LoadItemCore
                    // rebuilds them from scratch rather than adding to the previous pass.
                    item.Orders = new List<Order>();
                    item.Reservations = new List<Order>();

                    item.IsReserved = false;

                    // A layout flagged by ResetForceReload or a sync event disables table caching
                    // even when the caller asked for the cache.
                    if (tableLayout.ForceReload)
                    {
                        item.UseCache = false;
                    }
                    else
                    {
                        item.UseCache = useCache;
                    }
                }

                // The flag is cleared after one use, so later cached loads go back to honoring
                // useCache.
                tableLayout.ForceReload = false;

                LoadItemCore(tables, tableLayout, useCache);
            }

        }

        /// <summary>
        /// Attaches orders or reservations to tables according to the visible list, then publishes
        /// the layout and recomputes the counts.
        /// </summary>
        public async void LoadItemCore(List<Table> tables, TableLayout tableLayout, bool useCache = true)
        {
            IsLoadingItem = true;
            int loadVersion = Interlocked.Increment(ref _loadVersion);

            if (AppViewModel.SeatedListVisible)
            {
                var orders = OrdersWithTable;

                // Orders are fetched when the cache is refused or nothing is cached yet; if
                // another load began during the fetch, this one returns and the newer load
                // finishes the work.
                if (!useCache || OrdersWithTable == null)
                {
                    orders = await OrderViewModel.GetOrdersWithTable(2, false);
                    if (loadVersion != Volatile.Read(ref _loadVersion))
                    {
                        return;
                    }
                    OrdersWithTable = orders;
                }

                foreach (var order in orders)
                {
                    // Reads table ids straight from the MetaFields JSON text; for a value such as
                    // "OccupyingTableId":["a","b"], skipping the 21-character marker lands on a.
                    int indexOfTableStart = order.MetaFields.IndexOf("\"OccupyingTableId\":[\"", StringComparison.Ordinal);
                    if (indexOfTableStart >= 0)
                    {
                        indexOfTableStart += 21;
                        int i = 0;
                        char item = order.MetaFields[indexOfTableStart + i];
                        // Scans forward to the closing bracket; in the example i ends at 7, and
                        // the substring of length i - 1 = 6 drops the final quote, giving a","b.
                        while (item != ']')
                        {
                            i++;
                            item = order.MetaFields[indexOfTableStart + i];
                        }

                        // Splitting on the quote-comma-quote separator turns a","b into the ids a
                        // and b.
                        var occupyingTableStringList = order.MetaFields.Substring(indexOfTableStart, i - 1).Split(new string[] { "\",\"" }, StringSplitOptions.None);
                        if (occupyingTableStringList.Count() > 0)
                        {
                            foreach (var tableId in occupyingTableStringList)
                            {
                                try
                                {
                                    Table table = null;
                                    // TableDictionary keeps ids already resolved for this layout,
                                    // including ids that matched no table here, which are stored
                                    // with a null table and skipped.
                                    if (tableLayout.TableDictionary.ContainsKey(tableId))
                                    {
                                        table = tableLayout.TableDictionary[tableId];
                                    }
                                    else
                                    {
                                        table = tables.FirstOrDefault(o => o.TableId == Guid.Parse(tableId));
                                        tableLayout.TableDictionary.Add(tableId, table);
                                    }

                                    if (table != null)
                                    {
                                        // An order that occupies several tables is added to each
                                        // of them.
                                        table.Orders.Add(order);
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            else if (AppViewModel.UpcomingListVisible)
            {
                // In the upcoming view, tables are marked from AppViewModel's upcoming orders
                // instead of from seated orders.
                await CheckIsReserved(tables);
            }

            // Setting null first forces a change notification, because the Item setter ignores
            // assignment of the same instance.
            Item = null;
            Item = tableLayout;
            SourceItems = Item.Tables;

            // Counts cover only the filtered tables; in the seated view a table with at least one
            // order is occupied and every other table is available.
            int occupiedItem = 0;
            int availableItem = 0;
            int reserveditem = 0;
            if (AppViewModel.SeatedListVisible)
            {
                foreach (var item in tables)
                {
                    if (item.Orders != null && item.Orders.Count > 0)
                    {
                        occupiedItem++;
                    }
                    else
                    {
                        availableItem++;
                    }
                }
                AvailableCount = availableItem;
                OccupiedCount = occupiedItem;
            }
            else if (AppViewModel.UpcomingListVisible)
            {
                foreach (var item in tables)
                {
                    if (item.IsReserved)
                    {
                        reserveditem++;
                    }
                    else
                    {
                        availableItem++;
                    }
                }

                AvailableCount = availableItem;
                ReservedCount = reserveditem;
            }

            IsLoadingItem = false;

            // Lets check-in durations refresh against the newly attached orders.
            OrderViewModel.NotifyPropertyChanged("CheckInTimer");
        }

        /// <summary>
        /// Marks a table reserved and adds the reservation for every upcoming order whose
        /// reservation TableId matches one of the given tables, so a table can hold several
        /// reservations.
        /// </summary>
        public async Task CheckIsReserved(List<Table> tables)
        {
            foreach (var upcomingOrder in AppViewModel.UpcomingOrders)
            {
                var diff = upcomingOrder.MetaFieldsModel.ReservationData.ReservationDate - DateTime.Now;

                var item = tables.FirstOrDefault(o => o.TableId == upcomingOrder.MetaFieldsModel.ReservationData.TableId);
                if (item != null)
                {
                    item.IsReserved = true;
                    item.Reservations.Add(upcomingOrder);
                }
            }
        }
        #endregion

        /// <summary>
        /// The parameter is expected to be a Table; seated view actions depend on how many orders
        /// occupy it, while the upcoming view only offers reservation selection.
        /// </summary>
        public void ExecuteClick(object parameter)
        {
            Table table = parameter as Table;
            if (AppViewModel.SeatedListVisible)
            {
                if (table.Orders != null && table.Orders.Count > 0)
                {
                    if (table.Orders.Count == 1)
                    {
                        ShowOptionsForOccupyTable(table.Orders.FirstOrDefault(), table);
                    }
                    else if (table.Orders.Count > 1)
                    {

                        // With several orders on the table, the user first picks one from a list
                        // dialog, and only OK or Confirm with a selection leads on to the options
                        // dialog.
                        DialogPresenter.Show<TableOrderListViewModel>(new NavigationParameter(table.Orders), new DialogOptions(), (dialogResult) =>
                        {
                            if (dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Confirm)
                            {
                                TableOrderListViewModel viewModel = (TableOrderListViewModel)dialogResult.ViewModel;

                                if (viewModel != null && viewModel.SelectedItem != null)
                                {
                                    ShowOptionsForOccupyTable(viewModel.SelectedItem, table);
                                }
                            }
                        });
                    }
                }
                else
                {
                    ShowOptionsForEmptyTable(table);
                }
            }
            else
            {
                // A table without reservations in the upcoming view does nothing on click.
                if (table.Reservations != null && table.Reservations.Count > 0)
                {
                    DialogPresenter.Show<TableReservationListViewModel>(new NavigationParameter(table.Reservations), new DialogOptions(), (dialogResult) =>
                    {
                        if (dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Confirm)
                        {
                            TableReservationListViewModel viewModel = (TableReservationListViewModel)dialogResult.ViewModel;

                            if (viewModel != null && viewModel.SelectedItem != null)
                            {
                                // The chosen reservation is handed to OrderViewModel; nothing else
                                // is done here.
                                OrderViewModel.SelectedReservation = viewModel.SelectedItem;
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// CanUseTable returns a warning text; an empty or null result means the table may be
        /// checked in, otherwise the warning is shown and no check-in happens.
        /// </summary>
        public async void ShowOptionsForEmptyTable(Table table)
        {
            string warning = await OrderViewModel.CanUseTable(table);

            if (string.IsNullOrEmpty(warning))
            {
                CheckIn(table);
            }
            else
            {
                MessagePresenter.Show(warning);
            }
        }

        /// <summary>
        /// Shows the occupied-table options and runs the chosen command on the selected order.
        /// </summary>
        public void ShowOptionsForOccupyTable(Order order, Table table)
        {
            DialogPresenter.Show<TableOccupiedViewModel>(new NavigationParameter(order), new DialogOptions() { HideButtons = true }, async (dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Confirm)
                {
                    // The order is attached to the repository's entity container and the returned
                    // instance is used for the command.
                    order = OrderViewModel.OrderRepository.EntityContainer.AttachEntity(order, EntityConflictResolution.None) as Order;
                    TableOccupiedViewModel viewModel = dialogResult.ViewModel as TableOccupiedViewModel;

                    if (!String.IsNullOrEmpty(viewModel.SelectedCommand))
                    {
                        if (viewModel.SelectedCommand == "ViewOrder")
                        {
                            // Viewing runs on the UI thread at once, while printing waits 300 ms.
                            GetService<IViewService>().RunOnUIThread(() =>
                            {
                                OrderViewModel.ViewOrder(order, false);
                            });
                        }
                        else if (viewModel.SelectedCommand == "CheckOut")
                        {
                            OrderViewModel.CheckOut(order, this);
                        }
                        else if (viewModel.SelectedCommand == "PrintBill")
                        {
                            GetService<IViewService>().RunOnUIThread(() =>
                            {
                                OrderViewModel.PrintBill(order);
                            }, 300);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Opens the check-in dialog titled with the table alias; only OK prepares a new dine-in
        /// order in the cart tied to this table.
        /// </summary>
        public void CheckIn(Table table)
        {
            DialogPresenter.Show<CheckInViewModel>(new NavigationParameter(table), new DialogOptions(Resources.GetString("ActivatingTable") + " " + table.TablePropertiesModel.Alias),
                async (dialogResult) =>
                    {
                        if (dialogResult.Button == DialogButton.OK)
                        {
                            CheckInViewModel viewModel = dialogResult.ViewModel as CheckInViewModel;

                            // The cart is cleared before the metadata is filled so the check-in
                            // starts a new order rather than editing the current one.
                            OrderViewModel.ExecuteClearCart(true);
                            OrderViewModel.Order.MetaFieldsModel.CheckInDate = DateTime.Now;
                            OrderViewModel.Order.MetaFieldsModel.NumberOfPerson = viewModel.Item.Quantity;
                            OrderViewModel.Order.MetaFieldsModel.NumberOfPersonText = OrderViewModel.Order.MetaFieldsModel.NumberOfPerson.ToString() + " " + Resources.GetString("Pax");
                            OrderViewModel.Order.MetaFieldsModel.Status = ExpressOrderTypeListViewModel.DineIn.Value;
                            OrderViewModel.Order.MetaFieldsModel.Table = table.Name;
                            OrderViewModel.Order.MetaFieldsModel.TableAlias = table.TablePropertiesModel.Alias;
                            OrderViewModel.Order.MetaFieldsModel.TableId = table.TableId;
                            OrderViewModel.Order.MetaFieldsModel.UpdateOccupyingTable();

                            OrderViewModel.StatusImageSource = "dinein";

                            // Continuing to checkout navigates after 300 ms and leaves saving to
                            // that flow; otherwise the cart is saved here and the layout reloaded
                            // from cache.
                            if (viewModel.Item.ContinueToCheckOut)
                            {
                                GetService<IViewService>().RunOnUIThread(() =>
                                {
                                    OrderViewModel.NavigateToCheckout();
                                }, 300);
                            }
                            else
                            {
                                ToastPresenter.Show("Check in successful");

                                await OrderViewModel.SaveCart(false, false, false, true, false);

                                LoadItem(Item, true);
                            }
                        }
                    }
                );
        }
    }
}
