/*
 * Shows the orders dated today on a dashboard and lets the user check orders in and move them
 * through their states. A timer fetches orders through the repository into SourceItems. Every
 * change to the query, sort, tenant or status filter rebuilds Items by running ApplySearch and
 * then ApplySortFilter. ApplySearch starts again from the full SourceItems, so it has to run
 * first. ApplySortFilter then sorts, narrows by tenant and status, and recomputes the counters and
 * labels that the filter dialogs show. Check-in and status commands send updates to the server,
 * patch the local order on success, and run the same two-step rebuild.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Plugins.Toasting;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Input;
using System.Threading.Tasks;
using cyleTec.ModelServices;
using Intersoft.AppFramework;
using Intersoft.CrossUI;
using Intersoft.Fensalix.Plugins.WebService;
using System.Threading;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Items is the list the view shows and SourceItems is the last full fetch. Items is reassigned
    /// often, so code that holds on to Items can end up with a stale list.
    /// </summary>
    public class CheckerDashboardViewModel : ListViewModelBase<Order>
    {
        public DelegateCommand DrawerCommand { get; set; }
        /// <summary>
        /// System.Threading.Timer that drives the periodic refresh. It is created in
        /// StartCloudKitchenTime and disposed and cleared by StopCloudKitchenTimer.
        /// </summary>
        public Timer CloudKitchenTimer { get; set; }
        public DelegateCommand CheckInCommand { get; set; }
        public DelegateCommand ChangeStatusCommand { get; set; }
        public DelegateCommand OnSelectedViewCommand { get; set; }

        /// <summary>
        /// Resolved again on every access. When the container has no registration, each access
        /// builds a new CloutKitchenRepository, so no repository state carries over between calls.
        /// </summary>
        private ICloutKitchenRepository CloutKitchenRepository
        {
            get
            {
                if (Container.Current.CanResolve<ICloutKitchenRepository>())
                {
                    return Container.Current.Resolve<ICloutKitchenRepository>();
                }
                else
                {
                    return new CloutKitchenRepository();
                }
            }
        }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        /// <summary>
        /// Looks up the preloaded image by a key made from the active user's id: a UserId of 42
        /// gives "user_image_42". Returns null when no user is active.
        /// </summary>
        public byte[] UserImage
        {
            get
            {
                if (this.AppViewModel.ActiveUser != null)
                {
                    return this.AppViewModel.GetPreloadedImage("user_image_" + this.AppViewModel.ActiveUser.UserId.ToString());
                }
                else
                {
                    return null;
                }
            }
        }

        public bool Loaded { get; set; }

        /// <summary>
        /// Wires every command and sets the defaults that ApplySortFilter relies on. SortMode 1
        /// matches the "By Time Descending" label. StatusFilterMode keeps its default of 0, meaning
        /// all statuses. "All Tenants" is the value that turns tenant filtering off.
        /// </summary>
        public CheckerDashboardViewModel()
        {
            this.DrawerCommand = new DelegateCommand(this.ExecuteDrawer);
            this.CheckInCommand = new DelegateCommand(this.ExecuteCheckIn);
            this.ChangeStatusCommand = new DelegateCommand(this.ExecuteChangeStatus);
            this.OnSelectedViewCommand = new DelegateCommand(this.ExecuteOnSelectedView);
            this.SearchCommand = new DelegateCommand(this.ExecuteSearch);
            this.StartSearchCommand = new DelegateCommand(this.ExecuteStartSearch);
            this.BackCommand = new DelegateCommand(this.ExecuteBack);
            this.SortCommand = new DelegateCommand(this.ExecuteSort);
            this.StatusFilterCommand = new DelegateCommand(this.ExecuteStatusFilter);
            this.VendorFilterCommand = new DelegateCommand(this.ExecuteVendorFilter);
            this.Loaded = false;
            this.SortMode = 1;
            this.SortText = "By Time Descending";
            this.StatusFilterText = "All Status";
            this.VendorFilter = "All Tenants";
        }

        /// <summary>
        /// Stops the timer before the base dispose, so no refresh can reach LoadData on a disposed
        /// view model.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            this.StopCloudKitchenTimer();
            base.Dispose(isDisposing);
        }
        /// <summary>
        /// Opens the sort dialog with the current SortMode. On a positive result, any selection
        /// whose text contains "Ascending" sets mode 0 and every other selection sets mode 1. The
        /// list is then rebuilt from SourceItems.
        /// </summary>
        public void ExecuteSort(object parameter)
        {
            this.DialogPresenter.Show<SortListViewModel>(new NavigationParameter(this.SortMode), new DialogOptions("Sort") { HideButtons = false }, dialogResult =>
            {
                if (dialogResult.Button == DialogButton.Positive)
                {
                    if (((SortListViewModel)dialogResult.ViewModel).SelectedItem.Contains("Ascending"))
                    {
                        this.SortMode = 0;
                    }
                    else
                    {
                        this.SortMode = 1;
                    }
                    this.ApplySearch();
                    this.ApplySortFilter();
                }
            });
        }
        /// <summary>
        /// Builds the status labels from the counts left by the last ApplySortFilter. The "All"
        /// total is only Preparing plus Ready. So 3 preparing and 1 ready orders show "All Status
        /// (4)", even if Items also holds orders in some other state.
        /// </summary>
        public void ExecuteStatusFilter(object parameter)
        {
            var total = this.PreparingCount + this.ReadyCount;
            List<string> filters = new List<string>();
            filters.Add("All Status (" + total.ToString() + ")");
            filters.Add("Preparing (" + this.PreparingCount.ToString() + ")");
            filters.Add("Ready (" + this.ReadyCount.ToString() + ")");

            var statusFilterParameter = new StatusFilterParameter();
            statusFilterParameter.Data = filters;
            statusFilterParameter.SelectedFilter = StatusFilterMode;
            this.DialogPresenter.Show<StatusFilterViewModel>(new NavigationParameter(statusFilterParameter), new DialogOptions("Status") { HideButtons = false }, dialogResult =>
            {
                if (dialogResult.Button == DialogButton.Positive)
                {
                    var model = (StatusFilterViewModel)dialogResult.ViewModel;
                    // "All" is tested first. Any choice that contains neither "All" nor
                    // "Preparing" falls through to mode 2, which is ready.
                    if (model.SelectedItem.Contains("All"))
                    {
                        this.StatusFilterMode = 0;
                    }
                    else if (model.SelectedItem.Contains("Preparing"))
                    {
                        this.StatusFilterMode = 1;
                    }
                    else
                    {
                        this.StatusFilterMode = 2;
                    }
                    this.ApplySearch();
                    this.ApplySortFilter();
                }
            });
        }
        /// <summary>
        /// Passes the Vendors list built by the last ApplySortFilter to the dialog. A positive
        /// result with a null or empty Filter changes nothing and skips the rebuild.
        /// </summary>
        public void ExecuteVendorFilter(object parameter)
        {
            var vendorFilterParameter = this.Vendors;
            this.DialogPresenter.Show<VendorFilterViewModel>(new NavigationParameter(vendorFilterParameter), new DialogOptions("Tenant") { HideButtons = false }, dialogResult =>
            {
                if (dialogResult.Button == DialogButton.Positive)
                {
                    var model = (VendorFilterViewModel)dialogResult.ViewModel;
                    if (!string.IsNullOrEmpty(model.Filter))
                    {
                        this.VendorFilter = model.Filter;
                        this.ApplySearch();
                        this.ApplySortFilter();
                    }
                }
            });
        }
        /// <summary>
        /// Raises a change notification only when the value really changes. The same holds for
        /// Query, VendorFilter, SortText and StatusFilterText below.
        /// </summary>
        public bool SearchVisible
        {
            get
            {
                return this._searchVisible;
            }
            set
            {
                if (_searchVisible != value)
                {
                    _searchVisible = value;
                    OnPropertyChanged("SearchVisible");
                }
            }
        }
        private bool _searchVisible;
        public string Query
        {
            get
            {
                return this._query;
            }
            set
            {
                if (_query != value)
                {
                    _query = value;
                    OnPropertyChanged("Query");
                }
            }
        }
        private string _query;
        public DelegateCommand SearchCommand { get; set; }
        public DelegateCommand StartSearchCommand { get; set; }
        public DelegateCommand BackCommand { get; set; }
        public DelegateCommand SortCommand { get; set; }
        public DelegateCommand StatusFilterCommand { get; set; }
        public DelegateCommand VendorFilterCommand { get; set; }
        /// <summary>
        /// SortMode and StatusFilterMode raise no notifications. The view learns of changes through
        /// SortText and StatusFilterText, which ApplySortFilter sets.
        /// </summary>
        public int SortMode { get; set; } //0 Ascending, 1 Descending
        public int StatusFilterMode { get; set; } //0 All, 1 Preparing, 2 Ready
        public string VendorFilter
        {
            get
            {
                return this._vendorFilter;
            }
            set
            {
                if (_vendorFilter != value)
                {
                    _vendorFilter = value;
                    OnPropertyChanged("VendorFilter");
                }
            }
        }
        public string SortText
        {
            get
            {
                return this._sortText;
            }
            set
            {
                if (_sortText != value)
                {
                    _sortText = value;
                    OnPropertyChanged("SortText");
                }
            }
        }
        public string StatusFilterText
        {
            get
            {
                return this._statusFilterText;
            }
            set
            {
                if (_statusFilterText != value)
                {
                    _statusFilterText = value;
                    OnPropertyChanged("StatusFilterText");
                }
            }
        }
        private string _vendorFilter;
        private string _sortText;
        private string _statusFilterText;

        /// <summary>
        /// Formatted on every read from today's date as the weekday name, month name and two-digit
        /// day. Nothing here raises a change notification for it.
        /// </summary>
        public string Time
        {
            get
            {
                var date = DateTime.Now;
                var time = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
                
                return time.ToString("dddd, MMMM dd");
            }
        }

        /// <summary>
        /// Runs the search and then the filters. The order matters, because ApplySearch resets
        /// Items from SourceItems before the filters narrow it.
        /// </summary>
        public void ExecuteStartSearch(object parameter)
        {
            this.ApplySearch();
            this.ApplySortFilter();
        }

        public void ExecuteSearch(object parameter)
        {
            this.SearchVisible = true;
        }

        /// <summary>
        /// Leaves search mode. Items gets a copy of SourceItems and only ApplySortFilter runs,
        /// which gives the same result as the two-step rebuild once Query is cleared.
        /// </summary>
        public void ExecuteBack(object parameter) //Back from search mode
        {
            if (this.SourceItems != null)
            {
                this.Items = this.SourceItems.ToList();
            }
            this.SearchVisible = false;
            this.Query = "";
            this.ApplySortFilter();
        }
        /// <summary>
        /// Safe to call more than once: after the first call the field is null and the check skips
        /// disposal.
        /// </summary>
        public void StopCloudKitchenTimer()
        {
            if (this.CloudKitchenTimer != null)
            {
                this.CloudKitchenTimer.Dispose();
                this.CloudKitchenTimer = null;
            }
        }
        /// <summary>
        /// Converts the configured refresh seconds to milliseconds, falling back to 60 when there
        /// are no general settings: 60 seconds becomes a period of 60000 ms. A due time of 0 fires
        /// the first tick at once, so this call also triggers the first LoadData. A period of 0
        /// makes System.Threading.Timer fire only once.
        /// </summary>
        public void StartCloudKitchenTime()
        {
            int refreshTime = 60; //time in second
            if (this.AppViewModel.CommerceAppSettings.GeneralSettings != null)
            {
                refreshTime = this.AppViewModel.CommerceAppSettings.GeneralSettings.RefreshTime;
            }
            refreshTime = refreshTime * 1000;
            this.CloudKitchenTimer = new Timer(OnCloudKitchenTimer, 0, 0, refreshTime);
        }

        /// <summary>
        /// Timer callbacks run on a thread-pool thread, so the load is moved onto the UI thread
        /// before it touches bound lists or presenters.
        /// </summary>
        private void OnCloudKitchenTimer(object parameter)
        {
            ServiceProvider.GetService<IViewService>().RunOnUIThread(async () =>
            {
                await this.LoadData();
            }, 0);
        }

        #region Commands
        /// <summary>
        /// Runs on the UI thread, passing the 300 argument to RunOnUIThread. It builds a navigation
        /// target for the given view model type and adds four platform flags to its parameter
        /// before navigating.
        /// </summary>
        void Navigate(Type type)
        {
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                var navigationTarget = new NavigationTarget(type);
                navigationTarget.Parameter.AddPlatformFlag("DrawerNavigation", true);
                navigationTarget.Parameter.AddPlatformFlag("ClearNavigationStack", true);
                navigationTarget.Parameter.AddPlatformFlag("DoNotAddToNavigationStack", true);
                navigationTarget.Parameter.AddPlatformFlag("FragmentNavigation", true);

                NavigationService.Navigate(navigationTarget);
            }, 300);
        }
        /// <summary>
        /// Acts only when the menu dialog reports IsDismissed. The selection is compared with
        /// localized resource strings for change user, settings and logout, and with the literal
        /// texts "Sync" and "Change Mode".
        /// </summary>
        public async void ExecuteDrawer(object parameter)
        {
            var selectedMenu = await DialogPresenter.ShowAsync<CloudKitchenMoreActionViewModel>(new NavigationParameter(), new DialogOptions("Select Menu") { HideButtons = true });
            if (selectedMenu.IsDismissed)
            {
                var model = (CloudKitchenMoreActionViewModel)selectedMenu.ViewModel;
                if (!string.IsNullOrEmpty(model.SelectedMenu))
                {
                    if (model.SelectedMenu == this.Resources.GetString("ChangeUser"))
                    {
                        this.AppViewModel.CommerceAppSettings.IsFromAdminDrawer = false;
                        Navigate(typeof(ChangeUserViewModel));
                    }
                    else if (model.SelectedMenu == this.Resources.GetString("SettingsMenuItem"))
                    {
                        // HostViewModel and IsFromAdminDrawer are set before elevation. Navigation
                        // to settings happens only when OpenElevation returns true.
                        this.AppViewModel.HostViewModel = this;
                        this.AppViewModel.CommerceAppSettings.IsFromAdminDrawer = true;
                        bool isAdmin = await this.AppViewModel.OpenElevation("Self Kiosk Menu", true);
                        if (isAdmin)
                        {
                            Navigate(typeof(SettingsListViewModel));
                        }
                    }
                    else if (model.SelectedMenu == "Sync")
                    {
                        this.AppViewModel.SyncAll(false);
                    }
                    else if (model.SelectedMenu == this.Resources.GetString("LogoutMenuItem"))
                    {
                        this.AppViewModel.HostViewModel = this;
                        this.AppViewModel.CommerceAppSettings.IsFromAdminDrawer = true;
                        this.AppViewModel.ExecuteLogoutAsync(LogoutAction.Logout);
                    }
                    else if (model.SelectedMenu == "Change Mode")
                    {
                        // Passes "Checker Mode" to the mode list. Either a positive or a Custom1
                        // result is accepted, and only "Driver Mode" leads to navigation. Any
                        // other active mode leaves the user here.
                        this.DialogPresenter.Show<CloudKitchenModeListViewModel>(new NavigationParameter("Checker Mode"), new DialogOptions("Select Mode", DialogButton.PositiveAndNegative) { NegativeButtonText = "Cancel" }, dialogResult1 =>
                        {
                            if (dialogResult1.Button == DialogButton.Positive || dialogResult1.Button == DialogButton.Custom1)
                            {
                                var modeItemModel = (CloudKitchenModeListViewModel)dialogResult1.ViewModel;
                                if (modeItemModel.ActiveModeItem != null)
                                {
                                    if (modeItemModel.ActiveModeItem == "Driver Mode")
                                    {
                                        Navigate(typeof(DriverDashboardViewModel));
                                    }
                                }
                            }
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Proceeds only when the check-in dialog is dismissed with IsSubmit set and a non-empty
        /// order number. The number is then matched against the orders currently in Items, so
        /// orders hidden by search or filters cannot be found.
        /// </summary>
        public async void ExecuteCheckIn(object parameter)
        {
            var selectedMenu = await DialogPresenter.ShowAsync<DriverCheckInViewModel>(new NavigationParameter("Checker Mode"), new DialogOptions("Driver Check-In") { HideButtons = true });
            if (selectedMenu.IsDismissed)
            {
                var checkInModel = (DriverCheckInViewModel)selectedMenu.ViewModel;
                if (!checkInModel.IsSubmit)
                {
                    return;
                }

                if (!string.IsNullOrEmpty(checkInModel.OrderNumber))
                {
                    Order order = null;
                    // Each order is tested case-insensitively in three ways, and the first hit
                    // wins. The number can equal OrderReference, equal one word of Notes split on
                    // single spaces, or equal TrackingNumber. Notes "Pickup AB12 gate" matches
                    // input "ab12", but "AB12," does not, because the comma stays attached to the
                    // word.
                    foreach (Order item in this.Items)
                    {
                        if (item.OrderReference.ToLower() == checkInModel.OrderNumber.ToLower())
                        {
                            order = item;
                            break;
                        }
                        else if (!string.IsNullOrEmpty(item.Notes))
                        {
                            var input = item.Notes.Split(' ');
                            for (int i = 0; i < input.Length; i++)
                            {
                                input[i] = input[i].ToLower();
                            }
                            if (input.Contains(checkInModel.OrderNumber.ToLower()))
                            {
                                order = item;
                                break;
                            }
                        }
                        if (!string.IsNullOrEmpty(item.TrackingNumber) && item.TrackingNumber.ToLower() == checkInModel.OrderNumber.ToLower() )
                        {
                            order  = item;
                            break;
                        }
                    }

                    if (order != null )
                    {
                        // A CheckInTime that is already set blocks a second check-in, and no
                        // request is sent.
                        if (order.MetaFieldsModel.CloudKitchenState.CheckInTime != null)
                        {
                            ToastPresenter.Show("Already check in");
                            return;
                        }
                        var orderDetail = await DialogPresenter.ShowAsync<DriverCheckInDetailViewModel>(new NavigationParameter(order), new DialogOptions("Order") { PositiveButtonText = "Done" });
                        if (orderDetail.Button == DialogButton.Positive)
                        {
                            var parameter1 = new UpdateCloudKitchenParameter();
                            parameter1.Date = DateTime.Now;
                            parameter1.OrderId = order.OrderId;
                            // The check-in time sent to the server is the same value written
                            // locally below, so both sides agree.
                            var result = await this.UpdateCloudKitchenData(parameter1, "checkin");
                            if (result != null)
                            {
                                // A null or empty ErrorMessage counts as success. The order's
                                // CheckInTime is stamped in both SourceItems and Items before the
                                // two-step rebuild.
                                if (result.ErrorMessage == null || String.IsNullOrEmpty(result.ErrorMessage))
                                {
                                    ToastPresenter.Show("Check in success");
                                    this.SourceItems.Where(o => o.OrderId == order.OrderId).FirstOrDefault().MetaFieldsModel.CloudKitchenState.CheckInTime = parameter1.Date;
                                    this.Items.Where(o => o.OrderId == order.OrderId).FirstOrDefault().MetaFieldsModel.CloudKitchenState.CheckInTime = parameter1.Date;
                                    this.OnPropertyChanged("Items");
                                    this.ApplySearch();
                                    this.ApplySortFilter();
                                }
                                else if (this.MessagePresenter != null)
                                {
                                    this.MessagePresenter.Show(result.ErrorMessage, "CheckIn Failed");
                                }
                            }
                            else if (this.MessagePresenter != null)
                            {
                                this.MessagePresenter.Show("Please Check Your Internet Connection", "CheckIn Failed");
                            }
                        }
                    }
                    else
                    {
                        // "Try Again" calls this method again with null, which reopens the
                        // check-in dialog from the start. Cancel ends the flow.
                        var reCheckInModel = await DialogPresenter.ShowAsync<NotFoundViewModel>(new NavigationParameter(), new DialogOptions() { NeutralButtonText = "Cancel", PositiveButtonText = "Try Again" });
                        if (reCheckInModel.Button == DialogButton.Positive)
                        {
                            ExecuteCheckIn(null);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Assumes the parameter is an Order. Orders with OrderDeliveryStatusEnabled false are
        /// ignored. After a Yes confirmation, preparing is advanced to ready and ready to
        /// completed. Any other current state leaves Status and Date unset on the request.
        /// </summary>
        public void ExecuteChangeStatus(object parameter)
        {
            Order order = parameter as Order;
            if (!order.OrderDeliveryStatusEnabled)
            {
                return;
            }
            var Yes = this.Resources.GetString("Yes");
            var No = this.Resources.GetString("No");
            var actions = new string[] { Yes, No };
            this.MessagePresenter.Show("Are you sure want to change status for this order?", this.Resources.GetString("Confirmation"), actions, async resultIndex =>
            {
                if (actions[resultIndex] == Yes)
                {
                    var parameter1 = new UpdateCloudKitchenParameter();
                    parameter1.OrderId = order.OrderId;
                    parameter1.OldStatus = order.MetaFieldsModel.CloudKitchenState.CurrentState;
                    if (parameter1.OldStatus == "preparing")
                    {
                        parameter1.Status = "ready";
                        parameter1.Date = DateTime.Now;
                    }
                    else if (parameter1.OldStatus == "ready")
                    {
                        parameter1.Status = "completed";
                        parameter1.Date = DateTime.Now;
                    }

                    // The activity indicator covers only the server call. It is hidden before the
                    // result is inspected, so it also clears when the call fails.
                    if (this.ActivityPresenter != null)
                    {
                        this.ActivityPresenter.Show();
                    }
                    var result1 = await this.UpdateCloudKitchenData(parameter1, "status");
                    if (this.ActivityPresenter != null)
                    {
                        this.ActivityPresenter.Hide();
                    }

                    if (result1 != null)
                    {
                        if (result1.ErrorMessage == null || String.IsNullOrEmpty(result1.ErrorMessage))
                        {
                            order.MetaFieldsModel.CloudKitchenState.CurrentState = parameter1.Status;
                            if (this.ToastPresenter != null)
                            {
                                this.ToastPresenter.Show("Update success");
                            }
                            // Completed orders leave both lists. Items is rebuilt without the
                            // order, since other paths assign a List to it.
                            if (parameter1.Status == "completed")
                            {
                                this.SourceItems.Remove(order);
                                if (this.Items.Where(o => o.OrderId == order.OrderId).FirstOrDefault() != null)
                                {
                                    this.Items = this.Items.Where(o => o.OrderId != order.OrderId).ToList();
                                }
                            }
                            else
                            {
                                // For a status other than completed, the new state is written to
                                // the copy in SourceItems as well, so the rebuild below keeps it.
                                this.SourceItems.Where(o => o.OrderId == order.OrderId).FirstOrDefault().MetaFieldsModel.CloudKitchenState.CurrentState = parameter1.Status;
                                this.Items.Where(o => o.OrderId == order.OrderId).FirstOrDefault().MetaFieldsModel.CloudKitchenState.CurrentState = parameter1.Status;
                            }
                            // Rebuilds Items from the updated SourceItems, so counts and status
                            // labels reflect the change at once.
                            this.OnPropertyChanged("Items");
                            this.ApplySearch();
                            this.ApplySortFilter();
                        }
                        else if (this.MessagePresenter != null)
                        {
                            this.MessagePresenter.Show(result1.ErrorMessage, "Update Failed");
                        }
                    }
                    else if (this.MessagePresenter != null)
                    {
                        this.MessagePresenter.Show("Please Check Your Internet Connection", "Update Failed");
                    }
                }
            });
        }
        /// <summary>
        /// The confirm button is labelled with the order's delivery status, or "Mark As Done" when
        /// the order is ready, and styled with that status's colours. A positive press reopens the
        /// same dialog when status changes are disabled. Otherwise it goes to ExecuteChangeStatus,
        /// which asks for confirmation.
        /// </summary>
        public async void ExecuteOnSelectedView(object parameter)
        {
            var selectedOrder = parameter as Order;
            var cloudKitchenState = selectedOrder.MetaFieldsModel.CloudKitchenState;
            var title = selectedOrder.OrderDeliveryStatus;
            if (cloudKitchenState.CurrentState == "ready")
            {
                title = "Mark As Done";
            }
            var dt = new DialogButtonStyle();
            var background = selectedOrder.OrderDeliveryStatusColor.BackgroundColor;
            dt.BackgroundColor = selectedOrder.OrderDeliveryStatusColor.BackgroundColor;
            var foreground = selectedOrder.OrderDeliveryStatusColor.ForegroundColor; ;
            dt.ForegroundColor = selectedOrder.OrderDeliveryStatusColor.ForegroundColor;
            var selectedMenu = await DialogPresenter.ShowAsync<CheckerItemDetailViewModel>(new NavigationParameter(selectedOrder), new DialogOptions() { NeutralButtonText = "Cancel", PositiveButtonText = title, PositiveButtonStyle = dt });
            if (selectedMenu.Button == DialogButton.Positive)
            {
                if (!selectedOrder.OrderDeliveryStatusEnabled)
                {
                    this.ExecuteOnSelectedView(selectedOrder);
                }
                else
                {
                    this.ExecuteChangeStatus(selectedOrder);
                }
            }
        }
        #endregion
        /// <summary>
        /// Restores the last user when none is active, then starts the refresh timer. The timer's
        /// immediate first tick performs the initial load.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (this.AppViewModel.ActiveUser == null)
            {
                await this.AppViewModel.RestoreLastActiveUser();
            }
            this.StartCloudKitchenTime();
        }
        /// <summary>
        /// The Loaded flag makes the activity indicator appear only on the first call, so later
        /// timer refreshes run silently. A null result means the fetch failed: the indicator is
        /// hidden and the current lists stay as they are.
        /// </summary>
        public async Task LoadData()
        {
            if (!this.Loaded)
            {
                if (this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Show();
                }
                this.Loaded = true;
            }
            var orders = await this.GetOrders1();
            if (orders == null)
            {
                if (this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Hide();
                }
                return;
            }
            // With no orders, both lists are set to empty lists without running the rebuild.
            // PreparingCount, ReadyCount and the labels keep their previous values.
            if (orders != null && orders.Count == 0)
            {
                if (this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Hide();
                }
                this.SourceItems = orders.ToList();
                this.Items = orders.ToList();
            }
            else
            {
                // Replaces the full list and rebuilds Items, so the current query, sort and
                // filters survive each refresh.
                this.SourceItems = orders.ToList();
                this.ApplySearch();
                this.ApplySortFilter();

                if (this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Hide();
                }
                GC.Collect();
            }
        }
        /// <summary>
        /// Fetches today's orders and converts each DTO using the outlet and register ids from
        /// settings. Guid.Parse throws FormatException when either id is not a valid GUID. A null
        /// repository result yields an empty list, unlike GetOrders1.
        /// </summary>
        public async Task<List<Order>> GetOrders()
        {
            var parameter = new GetCloudKitchensParameter();
            parameter.OrderDate = DateTime.Today;
            var orders = new List<Order>();
            var result = await this.CloutKitchenRepository.GetOrders(parameter);
            List<cyleTec.DomainModels.Models.OrderDTO> dtoOrders = new List<DomainModels.Models.OrderDTO>();
            if (result != null)
            {
                dtoOrders = result.Orders;
            }
            else
            {
                return orders;
            }
            var dto = new cyleTec.DomainModels.Services.DTOService();
            var outletId = this.AppViewModel.CommerceAppSettings.OutletId;
            var registerId = this.AppViewModel.CommerceAppSettings.RegisterId;
            foreach (var item in dtoOrders)
            {
                var order = dto.ConvertDTOToOrder(item, Guid.Parse(outletId), Guid.Parse(registerId));
                orders.Add(order);
            }
            return orders;
        }

        /// <summary>
        /// Fetches today's orders, raising a "HideBannerPresenter" notification on success and
        /// "ShowBannerPresenter" on failure. It returns null on failure, which lets LoadData tell a
        /// failed fetch from an empty day.
        /// </summary>
        public async Task<List<Order>> GetOrders1()
        {
            var parameter = new GetCloudKitchensParameter();
            parameter.OrderDate = DateTime.Today;
            var orders = new List<Order>();
            var result = await this.CloutKitchenRepository.GetOrders1(parameter);
            List<cyleTec.DomainModels.Models.OrderCKDTO> dtoOrders = new List<DomainModels.Models.OrderCKDTO>();
            if (result != null)
            {
                this.OnPropertyChanged("HideBannerPresenter");
                dtoOrders = result.Orders1;
            }
            else
            {
                this.OnPropertyChanged("ShowBannerPresenter");
                return null;
            }
            var dto = new cyleTec.DomainModels.Services.DTOService();
            foreach (var item in dtoOrders)
            {
                var order = dto.ConvertCKDTOToOrder(item);
                // TrackingNumber is copied from the DTO after conversion. Search and check-in both
                // match on it.
                order.TrackingNumber = item.TrackingNumber;
                orders.Add(order);
            }
            return orders;
        }
        /// <summary>
        /// Written only by ApplySortFilter. Both are counted after the tenant filter but before the
        /// status filter, so they describe the current search and tenant selection.
        /// </summary>
        public Int32 PreparingCount { get; set; }
        public Int32 ReadyCount { get; set; }
        public List<string> Vendors { get; set; }
        /// <summary>
        /// Expects Items to hold ApplySearch's result. Ascending mode sorts by OrderDate into a new
        /// list. Descending mode does not reorder, so Items keeps the order it had after
        /// ApplySearch.
        /// </summary>
        public void ApplySortFilter()
        {
            if (this.SortMode == 0) // 0 Ascending, 1 Descending
            {
                if (this.Items != null && this.Items.Any())
                {
                    this.Items = this.Items.OrderBy(o => o.OrderDate).ToList();
                }
            }
            // Rebuilds Vendors from the whole SourceItems, not the filtered Items, with "All
            // Tenants" first. A name appears once for each order that carries it, so repeated
            // names repeat in the list. When Items is empty, Vendors keeps its previous contents.
            if (this.Items != null && this.Items.Any())
            {
                this.Vendors = new List<string>() { "All Tenants" };
                foreach (var item in this.SourceItems)
                {
                    if (!string.IsNullOrEmpty(item.VendorName))
                    {
                        Vendors.Add(item.VendorName);
                    }
                }
            }
            // A chosen tenant that no longer appears in Vendors resets VendorFilter to "All
            // Tenants", and in that case Items is left unfiltered.
            if (!string.IsNullOrEmpty(this.VendorFilter) && this.VendorFilter != "All Tenants")
            {
                var vendor = (from v in this.Vendors
                             where v == this.VendorFilter
                             select v).FirstOrDefault();

                if (vendor != null)
                {
                    this.Items = (from i in this.Items
                                  where i.VendorName == this.VendorFilter
                                  select i).ToList();
                }
                else
                {
                    this.VendorFilter = "All Tenants";
                }
            }

            // Counts and buckets orders in one pass. Orders in any state other than preparing or
            // ready join neither bucket, so status modes 1 and 2 hide them while mode 0 keeps
            // them.
            if (this.Items != null && this.Items.Any())
            {
                var totalPreparing = 0;
                var totalReady = 0;
                var p = new List<Order>();
                var r = new List<Order>();
                foreach (var item in this.Items)
                {
                    if (item.MetaFieldsModel.CloudKitchenState.CurrentState == "preparing")
                    {
                        totalPreparing++;
                        p.Add(item);
                    }
                    else if (item.MetaFieldsModel.CloudKitchenState.CurrentState == "ready")
                    {
                        totalReady++;
                        r.Add(item);
                    }
                }
                this.PreparingCount = totalPreparing;
                this.ReadyCount = totalReady;
                if (this.StatusFilterMode == 1)
                {
                    this.Items = p;
                }
                else if (this.StatusFilterMode == 2)
                {
                    this.Items = r;
                }

            }
            else
            {
                this.PreparingCount = 0;
                this.ReadyCount = 0;
            }

            if (this.SortMode == 0)
            {
                this.SortText = "By Time Ascending";
            }
            else
            {
                this.SortText = "By Time Descending";
            }

            // Labels use the final Items count. With 3 preparing, 1 ready and 1 completed order,
            // mode 0 shows "All Status (5)", while the status dialog's total shows 4.
            if (this.Items != null)
            {
                if (this.StatusFilterMode == 0)
                {
                    this.StatusFilterText = "All Status (" + this.Items.Count().ToString() + ")";
                }
                else if (this.StatusFilterMode == 1)
                {
                    this.StatusFilterText = "Preparing (" + this.Items.Count().ToString() + ")";
                }
                else if (this.StatusFilterMode == 2)
                {
                    this.StatusFilterText = "Ready (" + this.Items.Count().ToString() + ")";
                }
            }
        }
        /// <summary>
        /// Matches the query case-insensitively as a substring of OrderReference, Notes,
        /// TrackingNumber or DriverName, adding each order once. Assumes every order has a non-null
        /// OrderReference.
        /// </summary>
        public void ApplySearch()
        {
            if (!string.IsNullOrEmpty(this.Query))
            {
                // With a query but no source orders, Items is left as it was.
                if (this.SourceItems != null && this.SourceItems.Any())
                {
                    var searchResult = new List<Order>();
                    foreach (var item in this.SourceItems)
                    {
                        if (item.OrderReference.ToLower().Contains(this.Query.ToLower()))
                        {
                            searchResult.Add(item);
                            continue;
                        }
                        else if (!string.IsNullOrEmpty(item.Notes) && item.Notes.ToLower().Contains(this.Query.ToLower()))
                        {
                            searchResult.Add(item);
                            continue;
                        }
                        else if (!string.IsNullOrEmpty(item.TrackingNumber))
                        {
                            if (item.TrackingNumber.ToLower().Contains(this.Query.ToLower()))
                            {
                                searchResult.Add(item);
                                continue;
                            }
                        }
                        if (!string.IsNullOrEmpty(item.DriverName))
                        {
                            if (item.DriverName.ToLower().Contains(this.Query.ToLower()))
                            {
                                searchResult.Add(item);
                                continue;
                            }
                        }
                    }
                    this.Items = searchResult;
                    return;
                }
                
            }
            else
            {
                // An empty query makes Items the SourceItems instance itself rather than a copy. A
                // later ascending sort or filter assigns a new list and leaves SourceItems
                // untouched.
                this.Items = this.SourceItems;
            }            
        }
        /// <summary>
        /// Chooses the repository call by the "checkin" or "status" key. Any other key returns the
        /// freshly constructed response. Any exception becomes null, which callers report as a
        /// connection failure.
        /// </summary>
        public async Task<UpdateCloudKitchenResponse> UpdateCloudKitchenData(UpdateCloudKitchenParameter parameter, string updateData)
        {
            var result = new UpdateCloudKitchenResponse();
            try
            {
                if (updateData == "checkin")
                {
                    result = await this.CloutKitchenRepository.UpdateCloudKitchenCheckIn(parameter);
                }
                else if (updateData == "status")
                {
                    result = await this.CloutKitchenRepository.UpdateCloudKitchenStatus(parameter);
                }



            }
            catch
            {
                return null;
            }
            return result;
        }


    }
}
