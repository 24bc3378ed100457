/*
 * Drives the order list screen. Orders load from the repository in pages of 50 through a query
 * definition that carries status, date and channel filters, and they are grouped by closed-date
 * text. Users can narrow the list with a filter dialog, with a typed search debounced by a 500 ms
 * timer, or with a barcode. After a sync, a data load or a payment, local pending order files are
 * rescanned to set a header count and to flag each listed order's IsFromDto. Dispose detaches the
 * AppViewModel and peripheral listeners and drops the order-related entity sets from the
 * repository container.
 */
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Threading;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Rest.Model;
using Intersoft.Fensalix.Rest.Util;
using Intersoft.Fensalix.Services.Barcode;
using cyleTec.Converters;
using Intersoft.Fensalix.Business.Auth;
using Intersoft.Fensalix.Rest;
using Intersoft.Fensalix.Security.Cryptography;
using Intersoft.Fensalix.Services.Auth;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Serializers;
using Intersoft.AppFramework.Services;
using cyleTec.Client;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Converters;
using cyleTec.Services;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Net;

namespace cyleTec.ViewModels
{
    public class OrderListViewModel : Intersoft.AppFramework.ViewModels.DataListViewModelBase<cyleTec.DomainModels.Commerce.Order, cyleTec.DomainModels.Commerce.IOrderRepository>, Intersoft.Fensalix.Services.Connectivity.Peripheral.IPeripheralListener
    {
        /// <summary>
        /// Created once on first read; InitializeViewQuery and ExecuteFilter change this same
        /// instance, so the filter values carry over to every later load.
        /// </summary>
        IQueryDefinition _viewQuery = null;
        protected override Intersoft.AppFramework.IQueryDefinition ViewQuery
        {
            get
            {
                if(_viewQuery == null)
                _viewQuery = new cyleTec.Models.OrderListQueryDefinition();

                return _viewQuery;
            }
        }

        public OrderListViewModel()
        {
            SyncCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteSync);
            // Paired with the unsubscribe in Dispose; without it, the shared AppViewModel would
            // keep calling into a disposed list.
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;

            FilterCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteFilter);
            ScanCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteScan);

            this.Title = Resources.GetString("OrderList");

            AutoLoadData = true;

            ((EditableLocalEntityRepository<cyleTec.DomainModels.Commerce.Order, Guid>)Repository).EnableIncrementalLoading = true;

            // Together with the repository flag set just above, this turns on paged loading of 50
            // orders per page; the cast requires the repository to be an
            // EditableLocalEntityRepository.
            this.EnableIncrementalLoading = true;
            this.IncrementalLoadingSize = 50;
            // Needs CommerceAppSettings.GeneralSettings to be available already, because the saved
            // date filter is read from it.
            InitializeViewQuery();
        }

        /// <summary>
        /// Resets the status and channel filters to "All", restores the saved date filter, and
        /// copies all three onto the query definition so the first load uses them.
        /// </summary>
        public void InitializeViewQuery()
        {
            SelectedFilter = "All";
            SelectedChannelFilter = "All";
            SelectedDateFilter = CommerceAppSettings.GeneralSettings.OrderListDateFilter;

            cyleTec.Models.OrderListQueryDefinition viewQuery = ViewQuery as cyleTec.Models.OrderListQueryDefinition;

            if (viewQuery != null)
            {
                viewQuery.StatusFilter = SelectedFilter;
                viewQuery.DateFilter = SelectedDateFilter;
                viewQuery.ChannelFilter = SelectedChannelFilter;
            }
        }

        protected override void LoadDataIncremental()
        {
            // FilterCore sets DisableIncremental while a non-empty search is shown and clears it
            // when the search is emptied; during a search no further pages are requested.
            if (!DisableIncremental)
            {
                base.LoadDataIncremental();
            }
        }

        /// <summary>
        /// Prevents incremental loading while a search filter is applied.
        /// </summary>
        public bool DisableIncremental { get; set; }

        string _headerText;
        public string HeaderText
        {
            get
            {
                return _headerText;
            }
            set
            {
                // Raises PropertyChanged only on a real change, so repeated CheckFromDTO runs with
                // the same count do not notify the view.
                if (_headerText != value)
                {
                    _headerText = value;
                    OnPropertyChanged("HeaderText");
                }
            }
        }

        bool _headerVisible;
        public bool HeaderVisible
        {
            get
            {
                return _headerVisible;
            }
            set
            {
                if (_headerVisible != value)
                {
                    _headerVisible = value;
                    OnPropertyChanged("HeaderVisible");
                }
            }
        }

        /// <summary>
        /// The date filter holds keys such as "last_seven_days", which GetNumberFromOrderListFilter
        /// turns into day counts.
        /// </summary>
        public string SelectedChannelFilter { get; set; }
        public string SelectedFilter { get; set; }
        public string SelectedDateFilter { get; set; }

        public DelegateCommand FilterCommand { get; set; }
        public DelegateCommand SyncCommand { get; set; }
        public DelegateCommand ScanCommand { get; set; }
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            }
        }
        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }
        protected Intersoft.AppFramework.Services.ISynchronizationService SynchronizationService
        {
            get
            {
                return GetService<Intersoft.AppFramework.Services.ISynchronizationService>();
            }
        }
        /// <summary>
        /// The caller does not wait for the result; the outcome arrives later as the
        /// "DtoQueueCompleted" change handled in AppViewModel_PropertyChanged.
        /// </summary>
        public async void ExecuteSync(object parameter)
        {
            await AppViewModel.SendOrderDTOQueue(this);
        }

        private void AppViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DtoQueueCompleted")
            {
                if (AppViewModel.DtoQueueErrorCount != 0)
                {
                    // Partial failure: for example, 10 queued orders with 3 errors reports 7
                    // synced and 3 pending. If every order failed, the stored error text is shown
                    // instead. With zero errors no message appears.
                    if (AppViewModel.DtoQueueErrorCount < AppViewModel.DtoQueueTotalOrder)
                    {
                        int failedCount = AppViewModel.DtoQueueErrorCount;
                        int successfullyCount = AppViewModel.DtoQueueTotalOrder - failedCount;
                        MessagePresenter.Show(successfullyCount + " orders have been successfully synced, while " + failedCount + " orders are still pending.", "Sync Partially Success Message");
                    }
                    else if (!string.IsNullOrEmpty(AppViewModel.DtoQueueErrorMessage))
                    {
                        // Messages starting with "Unable to connect" are replaced by a
                        // connectivity hint; all other error messages are shown as they are.
                        if (AppViewModel.DtoQueueErrorMessage.StartsWith("Unable to connect"))
                        {
                            MessagePresenter.Show("Unable to perform sync due to connectivity issues. Please check your Internet connection.", "Sync Failed");
                        }
                        else
                        {
                            MessagePresenter.Show(AppViewModel.DtoQueueErrorMessage, "Sync Failed");
                        }
                    }
                }
                // The pending header is refreshed after every queue run, whether it succeeded or
                // not.
                CheckFromDTO();
            }
            else if (e.PropertyName == "FinishMakePayment")
            {
                CheckFromDTO();
            }

            if (e.PropertyName == "ActiveUser" && AppViewModel.ActiveUser == null)
            {
                // Losing the active user immediately opens the user switch.
                AppViewModel.ShowChangeUser();
            }

            if (this.IsAdmin() && e.PropertyName == "ChangeOutlet")
            {
                // For admins, an outlet change empties the source list before the reload.
                // Resetting _dataSynced keeps NoServerResult from being raised until a new sync
                // completes.
                _dataSynced = false;
                SourceItems = new List<cyleTec.DomainModels.Commerce.Order>();
                RefreshData();
            }
        }

        public void RemoveOrderFromContainer()
        {
            // Uses the static lock shared by every instance; exceptions from the removals are
            // swallowed, and the lock is still released afterwards.
            System.Threading.Monitor.Enter(collectionChangedLock);
            try
            {
                // Drops the cached sets for orders and their related types, so they are not kept
                // in the container after this list goes away.
                Repository.EntityContainer.Entities.Remove(typeof(Order));
                Repository.EntityContainer.Entities.Remove(typeof(OrderDetail));
                Repository.EntityContainer.Entities.Remove(typeof(OrderProperty));
                Repository.EntityContainer.Entities.Remove(typeof(OrderDetailProperty));
                Repository.EntityContainer.Entities.Remove(typeof(Transaction));
            }
            catch(Exception)
            {

            }
            System.Threading.Monitor.Exit(collectionChangedLock);
        }

        protected override void Dispose(bool isDisposing)
        {
            // Teardown order: first stop scanner messages, then drop cached entities, then
            // unsubscribe before the base dispose.
            if (AppViewModel.SocketService != null)
            {
                AppViewModel.SocketService.RemoveListener(this);
            }

            RemoveOrderFromContainer();

            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            base.Dispose(isDisposing);
        }

        public async void ExecuteScan(object parameter)
        {
            // Phones open the scanning page and use its string result directly. Other devices
            // register this list as a socket listener, so scans arrive through OnMessageReceived.
            if (ServiceProvider.GetService<IApplicationService>().GetContext().Device.Kind == DeviceKind.Phone)
            {
                ServiceProvider.GetService<IBarcodeReaderService>().SetOwner(this);
                var result = await NavigationService.NavigateAsync<ScanningCustomerViewModel>();
                if (result != null && result.Data is string)
                {
                    HandleBarcodeResult(result.Data.ToString());
                }
            }
            else if(AppViewModel.SocketService != null)
            {
                
                // Removes before adding, so repeated taps leave a single registration.
                AppViewModel.SocketService.RemoveListener(this);
                AppViewModel.SocketService.AddListener(this);
            }
        }

        private int GetNumberFromOrderListFilter(string filter)
        {
            // Turns a date filter key into a day count; for example, "last_three_month" gives 90.
            // Any key not listed here gives 0.
            if (filter == "last_fourteen_days")
            {
                return 14;
            }
            else if (filter == "last_seven_days")
            {
                return 7;
            }
            else if (filter == "last_six_month")
            {
                return 180;
            }
            else if (filter == "last_thirty_days")
            {
                return 30;
            }
            else if (filter == "last_three_month")
            {
                return 90;
            }
            else if (filter == "today")
            {
                return 1;
            }

            return 0;
        }

        public void ExecuteFilter(object parameter)
        {
            // The dialog works on a fresh copy of the current filters, so cancelling it leaves
            // them unchanged.
            var filter = new OrderListFilterModel();
			filter.StatusFilter = SelectedFilter;
			filter.DateFilter = SelectedDateFilter;
			filter.ChannelFilter = SelectedChannelFilter;
            
			DialogPresenter.Show<OrderListFilterFormViewModel>(new NavigationParameter(filter), new DialogOptions("Filter Orders"), async dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    OrderListFilterFormViewModel orderListFilterFormViewModel = (OrderListFilterFormViewModel)dialogResult.ViewModel;
                    if (orderListFilterFormViewModel.Item != null)
                    {
                        SelectedFilter = orderListFilterFormViewModel.Item.StatusFilter;
                        SelectedChannelFilter = orderListFilterFormViewModel.Item.ChannelFilter;

                        // Syncing and saving happen only when the date filter actually changes;
                        // SelectedDateFilter must not be null here.
                        if (!SelectedDateFilter.Equals(orderListFilterFormViewModel.Item.DateFilter))
                        {
                            // maxInt is the widest range already covered. Example: saved max 30
                            // and old filter "last_seven_days" (7) give maxInt 30. Picking
                            // "last_three_month" (90) exceeds it, so the channel's last sync date
                            // is cleared, a server sync starts, and 90 is saved as the new max.
                            // Picking "today" (1) only saves the filter.
                            int maxInt = Math.Max(CommerceAppSettings.GeneralSettings.MaxOrderListDateFilter, GetNumberFromOrderListFilter(SelectedDateFilter));
                            SelectedDateFilter = orderListFilterFormViewModel.Item.DateFilter;

                            int currentInt = GetNumberFromOrderListFilter(SelectedDateFilter);

                            if (currentInt > maxInt)
                            {
								cyleTecSynchronizationService svc = ServiceProvider.GetService<ISynchronizationService>() as cyleTecSynchronizationService;

								if (svc != null)
								{
									svc.ClearLastSyncDate(svc.GetSynchronizationChannel("OrderAndTransaction"));
									SyncFromServer();
								}
                            }

                            int tempInt = Math.Max(maxInt, currentInt);

                            if (tempInt > CommerceAppSettings.GeneralSettings.MaxOrderListDateFilter)
                            {
								AppViewModel.SaveMaxOrderListDateFilter(tempInt);
                            }

                            AppViewModel.SaveOrderListDateFilter(SelectedDateFilter);
                        }

                        cyleTec.Models.OrderListQueryDefinition viewQuery = ViewQuery as cyleTec.Models.OrderListQueryDefinition;

                        if (viewQuery != null)
                        {
                            viewQuery.StatusFilter = SelectedFilter;
                            viewQuery.DateFilter = SelectedDateFilter;
                            viewQuery.ChannelFilter = SelectedChannelFilter;
                        }


                        // Reloads in Refresh mode using the query definition updated just above.
                        await LoadDataCoreAsync(ViewQuery.GetQueryDescriptor(), Intersoft.AppFramework.DataLoadingMode.Refresh);
                    }
                }
            });
        }

        public System.Threading.CancellationTokenSource CancellationTokenSource { get; set; }

        public bool CancelRequested { get; set; }

        /// <summary>
        /// Debounces typed searches. A pending timer is cancelled with CancelRequested set, because
        /// Cancel runs the registered callback synchronously, and the flag makes that callback skip
        /// FilterCore. Only a timer that expires after 500 ms with no newer call runs the search.
        /// For example, typing "A" and then "AB" 200 ms apart searches only "AB".
        /// </summary>
        public void ResetTimer(string query)
        {
            if (CancellationTokenSource != null)
            {
                CancelRequested = true;
                CancellationTokenSource.Cancel();
                CancellationTokenSource = null;
                CancelRequested = false;
            }


            var ct = new System.Threading.CancellationTokenSource(500);

            // The callback fires on a thread-pool timer thread, so FilterCore can start off the UI
            // thread.
            ct.Token.Register(() =>
            {
                if (!CancelRequested)
                {
                    FilterCore(query);
                }
            });

            CancellationTokenSource = ct;
        }

        /// <summary>
        /// An empty query restores the full SourceItems list and re-enables paging. A non-empty
        /// query adds an OrderReference "contains" filter to the current view query and asks the
        /// repository for matches. Errors are swallowed, so a failed search keeps the previous
        /// FilterItems.
        /// </summary>
        public async void FilterCore(string query)
        {
            try
            {
                if (string.IsNullOrEmpty(query))
                {
                    FilterItems = SourceItems;
                    DisableIncremental = false;
                    return;
                }

                // If no source items are loaded yet, a non-empty search does nothing.
                if (SourceItems != null)
                {
                    DisableIncremental = true;

                    var sp = new SelectParameter();
                    sp.QueryDescriptor = this.ViewQuery.GetQueryDescriptor();


                    var fd = new CompositeFilterDescriptor();
                    fd.LogicalOperator = FilterCompositionLogicalOperator.Or;

                    fd.FilterDescriptors.Add(new FilterDescriptor("OrderReference", FilterOperator.Contains, query));

                    sp.QueryDescriptor.FilterDescriptors.Add(fd);

                    ISelectResult<Order> selectResult = await Repository.GetAllAsync(sp);

                    FilterItems = selectResult.Items.ToList();
                }
            }
            catch (Exception)
            {
                //Catch exception here
            }
        }


        public override void Filter(string query, string scope)
        {
            // The scope is ignored; every call goes through the debounce timer.
            ResetTimer(query);
        }

        protected override void OnItemsChanged(IEnumerable<cyleTec.DomainModels.Commerce.Order> items)
        {
            base.OnItemsChanged(items);
            RefreshGroupItems();
        }

        public override void RefreshGroupItems()
        {
            if (Items != null)
            {
                // Groups appear in the order of their first occurrence in Items. The result is a
                // deferred query, evaluated each time GroupItems is enumerated. When Items is
                // null, the previous groups stay.
                GroupItems = Items.GroupBy(o => o.ClosedDateText).Select(o => new OrderListGrouping(o));
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Each arrival starts a sync and makes this list the host and drawer-center view
            // model.
            SyncFromServer();
            AppViewModel.HostViewModel = this;
            AppViewModel.DrawerCenterViewModel = this;
        }

        /// <summary>
        /// Set by any completed sync and reset on an admin outlet change; it gates the
        /// NoServerResult notification.
        /// </summary>
        bool _dataSynced = false;

        protected override void OnDataLoaded(ISelectResult<cyleTec.DomainModels.Commerce.Order> selectResult, DataLoadingMode loadingMode)
        {
            base.OnDataLoaded(selectResult, loadingMode);

            // An empty result counts as "no server result" only after a sync has completed; the
            // pending flags are refreshed after every load.
            if (selectResult.ItemCount == 0 && _dataSynced)
            {
                OnPropertyChanged("NoServerResult");
            }

			//check the DTO passed from cyleTec Register
			CheckFromDTO();
        }

        /// <summary>
        /// Keyed by file name, for example "order_&lt;OrderId&gt;.pending.txt", and rebuilt on
        /// every CheckFromDTO run.
        /// </summary>
        Dictionary<string, LocalFileInfo> PendingFileDictionary { get; set; }

		/// <summary>
		/// Looks up the order files that are not yet synced and shows how many orders are pending.
		/// </summary>
        public async void CheckFromDTO()
        {
			try
			{
				// Waits for AppViewModel's own pending-file check before listing matching files in
				// MyDocument.
				await AppViewModel.CheckPendingDtoFile();
				var dtofiles = await MobileService.LocalStorage.GetFilesAsync("order_*.pending.txt", LocalFolderKind.MyDocument);

				int pendingCount = dtofiles.Count;
				// A count of 1 reads "1 order…", while 0 or more than 1 use "orders"; the header
				// shows only when the count is above 0.
				HeaderText = pendingCount + (pendingCount > 1 ? " orders" : " order") + " not synced to cyleTec Cloud";

				if (pendingCount > 0)
				{
					HeaderVisible = true;
				}
				else
				{
					HeaderVisible = false;
				}

				PendingFileDictionary = new Dictionary<string, LocalFileInfo>();

				if (pendingCount > 0)
				{
					foreach (var file in dtofiles)
					{
						// Skips duplicate file names, because Dictionary.Add would throw on a
						// repeated key.
						if (!PendingFileDictionary.ContainsKey(file.Name))
						{
							PendingFileDictionary.Add(file.Name, file);
						}
					}
				}

				// Depends on the dictionary built just above; if anything throws first, the flags
				// and header keep their previous values.
				RefreshItemFromDto();
			}
			catch (Exception)
			{
				//Catch exception here
			}
        }

		/// <summary>
		/// Tag the order's IsFromDto property that has been not yet be synced.
		/// </summary>
        public void RefreshItemFromDto()
        {
            // Every listed order's flag is rewritten. Any non-empty Items raises an "Items"
            // change, while an empty list raises none.
            bool isChanged = false;
            foreach (cyleTec.DomainModels.Commerce.Order item in Items)
            {
                // Matches an order to its pending file purely by the naming pattern built from
                // OrderId.
                string fileName = "order_" + item.OrderId.ToString() + ".pending.txt";
                if (PendingFileDictionary.Any() && PendingFileDictionary.ContainsKey(fileName))
                {
                    item.IsFromDto = true;
                    isChanged = true;
                }
                else
                {
                    item.IsFromDto = false;
                    isChanged = true;
                }
            }

            if (isChanged)
            {
                OnPropertyChanged("Items");
            }
        }

		/// <summary>
		/// When the data has been synchronized successfully.
		/// </summary>
        protected override void OnDataSynchronized(ISynchronizationResult result)
        {
            base.OnDataSynchronized(result);

            // Any channel's sync result sets the flag, but pending files are rescanned only for
            // "OrderAndTransaction".
            _dataSynced = true;

            if(result.ChannelName == "OrderAndTransaction")
            {
				CheckFromDTO();

            }


        }

		/// <summary>
		/// Validate newly synchronized orders.
		/// </summary>
        protected override bool ValidateNewSynchronizedItem(cyleTec.DomainModels.Commerce.Order item)
        {
            // Rejects a synced order whose OrderId is already in SourceItems, using a linear scan
            // per item; with no source items the base rule decides.
            if (SourceItems != null && SourceItems.Any())
            {
                var order = SourceItems.FirstOrDefault(o => o.OrderId == item.OrderId);
                if (order != null)
                {
                    return false;
                }
                return true;
            }
            return base.ValidateNewSynchronizedItem(item);
        }

		/// <summary>
		/// Sync latest sales from the cloud.
		/// </summary>
        public void SyncFromServer()
        {
			// The toast shows even when the channel is not found and no sync starts.
			ToastPresenter.Show("Synchronizing orders");
			Intersoft.AppFramework.SynchronizationChannel channel = SynchronizationService.GetSynchronizationChannel("OrderAndTransaction");

			if (channel != null)
			{
				channel.StartImmediately();
			}
        }

        /// <summary>
        /// Execute filter for order based in result from ScanningCustomerViewModel, combine with Scan command
        /// </summary>
        public void HandleBarcodeResult(string message)
        {
            if (SourceItems != null)
            {

                // Applies the current view query to the source items locally, then selects the
                // first order whose OrderReference contains the scanned text, which is a
                // case-sensitive match.
                var items = SourceItems.Query(ViewQuery.GetQueryDescriptor());
                SelectedItem = items.FirstOrDefault(o => o.OrderReference.Contains(message));
                // Only phones navigate to the detail page; other devices just change the
                // selection.
                if (ServiceProvider.GetService<IApplicationService>().GetContext().Device.Kind == DeviceKind.Phone && SelectedItem != null)
                {
                    this.NavigationService.Navigate<OrderListDetailViewModel>(new NavigationParameter(SelectedItem));
                }
            }
        }
        #region IPeripheral Listener

        /// <summary>
        /// Connection events are ignored; only OnMessageReceived acts.
        /// </summary>
        public void OnConnected(Intersoft.Fensalix.Services.Connectivity.PeripheralDevice device)
        {

        }
        public void OnConnecting(Intersoft.Fensalix.Services.Connectivity.PeripheralDevice device)
        {
        }

        public void OnDisconnected(Intersoft.Fensalix.Services.Connectivity.PeripheralDevice device)
        {
        }

        public void OnMessageReceived(Intersoft.Fensalix.Services.Connectivity.PeripheralDevice device, string message)
        {
            try
            {
                // Scanners named "Barcode Scanner…" or "BT383…" have only a trailing "\r" removed.
                // For example, "ABC\r" becomes "ABC", but "ABC\r\n" stays as it is.
                if (device.Name.StartsWith("Barcode Scanner") || device.Name.StartsWith("BT383"))
                {
                    if (!string.IsNullOrEmpty(message) && message.Length > 2 && message.Substring(message.Length - 1, 1) == "\r")
                    {
                        message = message.Substring(0, message.Length - 1);
                    }
                }
                else if (device.Name.StartsWith("BarCode Scanner"))
                {
                    // The name match is case-sensitive, so "BarCode Scanner…" takes this branch.
                    // It also strips "\r\n"; for example, "ABC123\r\n" becomes "ABC123". Messages
                    // of 2 characters or fewer (or 4 or fewer for "\r\n") are left untouched.
                    if (!string.IsNullOrEmpty(message) && message.Length > 2 && message.Substring(message.Length - 1, 1) == "\r")
                    {
                        message = message.Substring(0, message.Length - 1);
                    }
                    else if (!string.IsNullOrEmpty(message) && message.Length > 4 && message.Substring(message.Length - 2, 2) == "\r\n")
                    {
                        message = message.Substring(0, message.Length - 2);
                    }
                }
            }
            catch
            {
            }

            // Runs even if trimming threw, for example on a null device name, using the message as
            // it was.
            HandleBarcodeResult(message);
        }
        #endregion
        /// <summary>
        /// Static, so RemoveOrderFromContainer calls from all list instances run one at a time.
        /// </summary>
        private static object collectionChangedLock = new object();

    }
}
