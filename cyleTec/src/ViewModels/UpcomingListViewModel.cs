/*
 * Lists upcoming reservation orders for a selected date, filters them, and drives add, edit,
 * select, cancel and check-in of reservations through dialogs. The shared AppViewModel and
 * OrderViewModel are resolved from the container on every access. The list reacts to
 * property-change names raised on OrderViewModel and to AppViewModel's UpcomingListVisible.
 * RefreshCore loads orders for SelectedDate and copies them into AppViewModel.UpcomingOrders,
 * which HandleReservation later scans for table clashes. Event-aggregator subscriptions are made
 * in Navigated and removed in Dispose, along with the two PropertyChanged handlers hooked in the
 * constructor.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels.CheckOut;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using AppFramework = Intersoft.AppFramework;
namespace cyleTec.ViewModels
{
    /// <summary>
    /// Editable list of Order items with extra date navigation and reservation workflows.
    /// </summary>
    public class UpcomingListViewModel : EditableListViewModelBase<Order>
    {
        private string _searchText;
        /// <summary>
        /// Search text bound from the view; raises change only when the value differs.
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                if (_searchText != value)
                {
                    _searchText = value;
                    OnPropertyChanged("SearchText");
                }
            }
        }

        /// <summary>
        /// Resolved from the container on each read rather than cached, so every use sees whatever
        /// instance the container currently returns.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get { return AppFramework.Container.Current.Resolve<AppViewModel>(); }
        }

        #region Immediate Command
        public DelegateCommand AddReservationCommand { get; set; }
        #endregion

        /// <summary>
        /// Also resolved per access; the constructor and Dispose subscribe and unsubscribe through
        /// this same resolution.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get { return AppFramework.Container.Current.Resolve<OrderViewModel>(); }
        }

        /// <summary>
        /// Hooks OrderViewModel and AppViewModel change events, which Dispose later detaches.
        /// Setting SelectedDate to today always runs the setter, because the field starts at
        /// DateTime.MinValue, so AppViewModel.ReservationDateFilter is set at construction.
        /// </summary>
        public UpcomingListViewModel()
        {
            AddReservationCommand = new DelegateCommand(ExecuteAddReservation);
            OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;
            TodayCommand = new DelegateCommand(ExecuteToday);
            AllCommand = new DelegateCommand(ExecuteAll);
            NextSevenDaysCommand = new DelegateCommand(ExecuteNextSevenDays);
            PrevDayCommand = new DelegateCommand(ExecutePrevDay);
            NextDayCommand = new DelegateCommand(ExecuteNextDay);
            DateCommand = new DelegateCommand(ExecuteDate);
            SelectedDate = DateTime.Today;
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
        }

        /// <summary>
        /// Reacts only when the upcoming list becomes visible. Tables are reloaded before Refresh
        /// so the within-hour table check in HandleReservation uses current availability.
        /// </summary>
        private async void AppViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "UpcomingListVisible" && AppViewModel.UpcomingListVisible)
            {
                AvailableTables = await OrderViewModel.GetAvailableTables(true);
                Refresh(null);
            }

        }


        private Intersoft.AppFramework.Services.ISynchronizationService SynchronizationService
        {
            get
            {
                return GetService<ISynchronizationService>();
            }
        }

        /// <summary>
        /// Uses the registered repository when one exists; otherwise builds a new OrderRepository
        /// with a null argument.
        /// </summary>
        private IOrderRepository OrderRepository
        {
            get
            {
                if (Container.Current.CanResolve<IOrderRepository>())
                    return Container.Current.Resolve<IOrderRepository>();
                else
                    return new OrderRepository(null);
            }
        }

        /// <summary>
        /// Same resolve-or-construct pattern as OrderRepository, for tables.
        /// </summary>
        private ITableRepository TableRepository
        {
            get
            {
                if (Container.Current.CanResolve<ITableRepository>())
                    return Container.Current.Resolve<ITableRepository>();
                else
                    return new TableRepository(null);
            }
        }

        #region Immediate Command
        public DelegateCommand TodayCommand { get; set; }
        public DelegateCommand AllCommand { get; set; }
        public DelegateCommand NextSevenDaysCommand { get; set; }
        public DelegateCommand PrevDayCommand { get; set; }
        public DelegateCommand NextDayCommand { get; set; }
        public DelegateCommand DateCommand { get; set; }

        #endregion

        #region Properties


        private DateTime _selectedDate;
        /// <summary>
        /// Changing the date also pushes it to AppViewModel.ReservationDateFilter before notifying,
        /// so the shared filter and this list stay on the same day.
        /// </summary>
        public DateTime SelectedDate
        {
            get { return _selectedDate; }
            set
            {
                if (_selectedDate != value)
                {
                    _selectedDate = value;
                    AppViewModel.ReservationDateFilter = this.SelectedDate;
                    OnPropertyChanged("SelectedDate");
                }
            }
        }

        /// <summary>
        /// Derived from SelectedDate; it has no setter notification of its own, so Refresh raises
        /// DateText after reloading.
        /// </summary>
        public string DateText
        {
            get
            {
                return SelectedDate.ToString("ddd, dd MMM");
            }
        }

        /// <summary>
        /// Tables reported as available by OrderViewModel; HandleReservation uses it to reject a
        /// table that is not free for a reservation starting within the hour.
        /// </summary>
        public List<Table> AvailableTables
        {
            get;
            set;
        }
        #endregion

        #region Events
        /// <summary>
        /// Moves one day back and reloads; for example, from a Tuesday SelectedDate becomes Monday
        /// and the list shows Monday's orders.
        /// </summary>
        public void ExecutePrevDay(object parameter)
        {
            SelectedDate = this.SelectedDate.AddDays(-1);
            Refresh(null);
        }

        public void ExecuteNextDay(object parameter)
        {
            SelectedDate = this.SelectedDate.AddDays(1);
            Refresh(null);
        }

        /// <summary>
        /// Raises a pseudo-property so the view can react by opening a date picker; no state
        /// changes here.
        /// </summary>
        public void ExecuteDate(object parameter)
        {
            this.OnPropertyChanged("OpenDatePicker");
        }


        /// <summary>
        /// These three commands do not filter directly: they raise a name on OrderViewModel, and
        /// OrderViewModel_PropertyChanged applies the matching filter.
        /// </summary>
        public void ExecuteToday(object parameter)
        {
            this.OrderViewModel.NotifyPropertyChanged("TodayReservation");
        }

        public void ExecuteAll(object parameter)
        {
            this.OrderViewModel.NotifyPropertyChanged("AllReservation");
        }

        public void ExecuteNextSevenDays(object parameter)
        {
            this.OrderViewModel.NotifyPropertyChanged("WeekReservation");
        }

        /// <summary>
        /// Dispatches on property names raised on OrderViewModel, both by this class's commands and
        /// by any other code that raises the same names. Filters always start from Items and
        /// replace FilterItems.
        /// </summary>
        private void OrderViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "TodayReservation")
            {
                // Keeps orders whose reservation date falls on today's calendar date, regardless
                // of SelectedDate.
                FilterItems = Items.Where((o) =>
                {
                    return o.MetaFieldsModel.ReservationData.ReservationDate.Date == DateTime.Today.Date;
                }).ToList();
            }
            else if (e.PropertyName == "AllReservation")
            {
                FilterItems = Items.ToList();
            }
            else if (e.PropertyName == "WeekReservation")
            {
                // Keeps orders whose reservation is at most seven days from now; for example, one
                // 3 days ahead gives 3 and stays, one 8.5 days ahead is dropped.
                FilterItems = Items.Where((o) =>
                {
                    return (o.MetaFieldsModel.ReservationData.ReservationDate - DateTime.Now).TotalDays <= 7;
                }).ToList();
            }
            else if (e.PropertyName == "AddReservation")
            {
                this.ExecuteAddReservation(null);
            }
            else if (e.PropertyName == "SelectedReservation")
            {
                // Opening details only happens when a reservation is actually selected.
                if (OrderViewModel.SelectedReservation != null)
                {
                    this.ExecuteSelect(OrderViewModel.SelectedReservation);
                }
            }
            
        }

        /// <summary>
        /// Only the two order-and-transaction channels trigger a reload of the list and of the
        /// available tables.
        /// </summary>
        public async void OnDataSynchronized(ISynchronizationResult context)
        {
            if (context.ChannelName == "OrderAndTransactionFromClient" || context.ChannelName == "OrderAndTransaction")
            {
                RefreshCore();
                AvailableTables = await this.OrderViewModel.GetAvailableTables(true);
            }
        }


        /// <summary>
        /// Signature matches the DataChangedEvent&lt;Order&gt; subscription; the order argument is
        /// not used, and the whole list for SelectedDate is reloaded.
        /// </summary>
        public async void Refresh(Order order)
        {
            await RefreshCore();
            this.OnPropertyChanged("DateText");
        }

        /// <summary>
        /// Fetches upcoming orders for SelectedDate and mirrors them into
        /// AppViewModel.UpcomingOrders, which is the set HandleReservation checks for table
        /// clashes. The clash check therefore only sees the orders loaded here.
        /// </summary>
        public async Task<bool> RefreshCore()
        {
            var os = await this.OrderViewModel.GetUpcomingOrders(SelectedDate, false);
            Items = os;
            AppViewModel.UpcomingOrders = this.Items.ToList();
            return true;
        }
        #endregion

        /// <summary>
        /// Detaches every handler attached in the constructor and in Navigated.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            base.Dispose(isDisposing);
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;
            EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
            EventAggregator.Default.Unsubscribe<DataChangedEvent<Order>, Order>(Refresh);
        }

        /// <summary>
        /// Subscribes to sync and order-change events, loads the list, then sets SourceItems to
        /// Items sorted by reservation date ascending before reloading tables.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            EventAggregator.Default.Subscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
            EventAggregator.Default.Subscribe<DataChangedEvent<Order>, Order>(Refresh);
            await RefreshCore();
            if (this.Items != null)
                this.SourceItems = this.Items.OrderBy((o) => o.MetaFieldsModel.ReservationData.ReservationDate).ToList();
            AvailableTables = await this.OrderViewModel.GetAvailableTables(true);
        }

        #region Commands

        /// <summary>
        /// Opens the reservation dialog; the callback only proceeds on OK with a non-null Item,
        /// leaving all validation and saving to HandleReservation.
        /// </summary>
        public async void ExecuteAddReservation(object parameter)
        {
            DialogPresenter.Show<ReservationViewModel>(new DialogOptions(Resources.GetString("AddNewReservation")), (dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var reservationViewModel = dialogResult.ViewModel as ReservationViewModel;
                    if (reservationViewModel != null)
                    {
                        if (reservationViewModel.Item != null)
                        {
                            HandleReservation(reservationViewModel, dialogResult);
                        }

                    }
                }
            });
        }

        /// <summary>
        /// Validates a reservation dialog result and either saves it or keeps the dialog open.
        /// Setting ShouldClose to false on each failure lets the user correct input in place. When
        /// order is given, the call comes from Edit and that order is the one being changed.
        /// </summary>
        private async void HandleReservation(ReservationViewModel viewModel, DialogResult dialogResult, Order order = null)
        {
            // A table is required only when the entry is a reservation; non-reservation entries
            // may have no table.
            if (viewModel.Item.Table == null && viewModel.IsReservation)
            {
                dialogResult.ShouldClose = false;
                viewModel.MessagePresenter.Show(Resources.GetString("SelectTableFirst"));
            }
            else
            {
                TimeSpan span = viewModel.Item.ReservationDate - DateTime.Now;
                // Reservations in the past are rejected; a negative minute difference means the
                // chosen time is before now.
                if (span.TotalMinutes < 0 && viewModel.IsReservation)
                {
                    dialogResult.ShouldClose = false;
                    viewModel.MessagePresenter.Show(Resources.GetString("CantMakeReservationBeforeNow"));
                }
                else if (string.IsNullOrEmpty(viewModel.Item.Name) || string.IsNullOrWhiteSpace(viewModel.Item.Name))
                {
                    dialogResult.ShouldClose = false;
                    viewModel.MessagePresenter.Show(Resources.GetString("FillTheNameFirst"));
                }
                else
                {
                    // Block table from another reservation
                    bool found = true;
                    if (this.AppViewModel.UpcomingOrders != null)
                    {
                        foreach (var o in this.AppViewModel.UpcomingOrders)
                        {
                            // When editing, the order being edited is skipped so it cannot clash
                            // with itself; for a new reservation every loaded order is compared.
                            if (order == null || (order!= null && o.OrderId != order.OrderId))
                            {
                                // Positive distance means the existing order starts after the new
                                // one.
                                var distance = o.MetaFieldsModel.ReservationData.ReservationDate - viewModel.Item.ReservationDate;
                                if (viewModel.Item.Table != null && o.MetaFieldsModel.TableId == viewModel.Item.Table.TableId)
                                {
                                    // The initial 60 is overwritten in both branches below. The
                                    // duration of whichever reservation starts first is used, and
                                    // values are compared as minutes.
                                    var estimatedDuration = 1 * 60;
                                    if (distance.TotalMinutes > 0)
                                    {
                                        estimatedDuration = viewModel.Item.Duration.Value;
                                    }
                                    else
                                    {
                                        estimatedDuration = o.MetaFieldsModel.ReservationData.Duration;
                                    }

                                    // Example: existing at 19:00, new at 18:30 lasting 60 gives
                                    // +30, and 30 < 60 is a clash. Existing at 19:00 lasting 90,
                                    // new at 20:30 gives -90, and 90 < 90 is false, so there is no
                                    // clash.
                                    if (Math.Abs(distance.TotalMinutes) < estimatedDuration)
                                    {
                                        found = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    if (found)
                    {
                        // Check if within an hour
                        var span2 = viewModel.Item.ReservationDate - DateTime.Now;
                        // For a start less than 60 minutes away, the chosen table must also appear
                        // in AvailableTables. The check is skipped when that list is null or
                        // empty.
                        if (span2.TotalMinutes < 60)
                        {
                            if (AvailableTables != null && AvailableTables.Count > 0)
                            {
                                if (viewModel.Item != null && viewModel.Item.Table != null && AvailableTables.FirstOrDefault((o) => o.TableId == viewModel.Item.Table.TableId) == null)
                                {
                                    found = false;
                                }
                            }
                        }
                    }

                    // Passing both checks closes the dialog and saves; otherwise the dialog stays
                    // open with the table-reserved message.
                    if (found)
                    {
                        dialogResult.ShouldClose = true;
                        MakeReservation(viewModel, order);
                    }
                    else
                    {
                        dialogResult.ShouldClose = false;
                        viewModel.MessagePresenter.Show(Resources.GetString("TableAlreadyReservedForThatTime"));
                    }
                }
            }
        }

        /// <summary>
        /// Builds ReservationData from the dialog item and puts it on OrderViewModel.Order. A new
        /// reservation clears the cart first; an edit makes the given order the current one. The
        /// order is then either sent to checkout or saved directly.
        /// </summary>
        public async void MakeReservation(ReservationViewModel viewModel, Order order=null)
        {   
            // CustomerId and TableId are only copied when the dialog has a customer or table;
            // otherwise they keep ReservationData's defaults.
            ReservationData reservation = new ReservationData();
            if (viewModel.Item.Customer != null)
            {
                reservation.CustomerId = viewModel.Item.Customer.CustomerId;
            }
            reservation.Name = viewModel.Item.Name;
            reservation.Email = viewModel.Item.Email;
            reservation.Phone = viewModel.Item.Phone;
            reservation.ReservationDate = viewModel.Item.ReservationDate;
            if (viewModel.Item.Table != null)
            {
                reservation.TableId = viewModel.Item.Table.TableId;
            }
            reservation.Pax = viewModel.Item.Pax;
            reservation.Note = viewModel.Item.Note;
            reservation.Duration = viewModel.Item.Duration.Value;
            reservation.IsReservation = viewModel.IsReservation;
            if (order == null)
                this.OrderViewModel.ExecuteClearCart(true);
            else
                this.OrderViewModel.Order = order;

            this.OrderViewModel.Order.MetaFieldsModel.NumberOfPerson = viewModel.Item.Pax;
            // For example, Pax 4 gives "4 " followed by the localized Pax text.
            this.OrderViewModel.Order.MetaFieldsModel.NumberOfPersonText = this.OrderViewModel.Order.MetaFieldsModel.NumberOfPerson.ToString() + " " + Resources.GetString("Pax");
            // Reservations are always stored with the dine-in status value.
            this.OrderViewModel.Order.MetaFieldsModel.Status = ExpressOrderTypeListViewModel.DineIn.Value;
            this.OrderViewModel.Order.MetaFieldsModel.ReservationData = reservation;


            if (viewModel.Item.Table != null)
            {
                this.OrderViewModel.Order.MetaFieldsModel.Table = viewModel.Item.Table.Name;
                this.OrderViewModel.Order.MetaFieldsModel.TableAlias = viewModel.Item.Table.TablePropertiesModel.Alias;
                this.OrderViewModel.Order.MetaFieldsModel.TableId = viewModel.Item.Table.TableId;
            }

            if (viewModel.Item.Customer != null)
            {
                this.OrderViewModel.Order.Customer = viewModel.Item.Customer;
                this.OrderViewModel.Order.MetaFieldsModel.CustomerName = OrderViewModel.Order.Customer.FullName;
            }

            // With menu selection, the order is marked reserved and checkout opens on the UI
            // thread after a 300 delay, instead of being saved here. Cancel refuses orders with
            // this reserved status.
            if (viewModel.SelectMenu)
            {
                this.OrderViewModel.Order.IsReserveOrder = true;
                this.OrderViewModel.Order.Status = "reserved";
                this.GetService<IViewService>().RunOnUIThread(() =>
                {
                    this.NavigateToCheckout();
                }, 300);
            }
            else
            {
                 // Saves, then notifies AppViewModel, publishes a DataChangedEvent, which also
                 // triggers this list's Refresh subscription, and asks AppViewModel to refresh
                 // reservations.
                 await this.OrderViewModel.SaveCart(false, false, true, true,false);
                this.AppViewModel.RaisePropertyChange("AddReservation");
                EventAggregator.Default.Publish<DataChangedEvent<Order>, Order>(this.OrderViewModel.Order);

                this.AppViewModel.SendRefreshReservation(null, false, false, true);
            }
        }

        /// <summary>
        /// Flags OrderViewModel as coming from a reservation before opening the product list
        /// modally.
        /// </summary>
        public void NavigateToCheckout()
        {
            this.OrderViewModel.IsFromTableLayout = true;
            this.OrderViewModel.FromReservation = true;
            this.OrderViewModel.ReservationToolbarMode = true;
            this.NavigationService.Navigate(new NavigationTarget(typeof(ProductListViewModel), NavigationMode.Modal));
        }

        /// <summary>
        /// Reloads the selected order with its OrderDetails from the repository and uses the entity
        /// attached to the repository's container. That attached instance is shown in the detail
        /// dialog and handed to Edit, CheckIn or Cancel.
        /// </summary>
        protected override async void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            var order = parameter as Order;
            if (order != null)
            {
                Order localOrder = await OrderRepository.GetSingleAsync(order.OrderId, new string[] { "OrderDetails" });
                order = localOrder;
                order = (Order)OrderRepository.EntityContainer.AttachEntity(order);
                DialogPresenter.Show<UpcomingOrderDetailViewModel>(new NavigationParameter(order), new DialogOptions() { HideButtons = true }, (dialogResult) =>
                {
                    // The detail dialog hides its buttons, so the action is read from
                    // SelectedCommand whether OK, Cancel or Confirm (its own close) is reported.
                    if (dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Cancel || dialogResult.Button == DialogButton.Confirm)
                    {
                        UpcomingOrderDetailViewModel viewModel = dialogResult.ViewModel as UpcomingOrderDetailViewModel;
                        // The cast result is read without a null check; an empty SelectedCommand
                        // means no action is taken.
                        if (!string.IsNullOrEmpty(viewModel.SelectedCommand))
                        {
                            if (viewModel.SelectedCommand == "Edit")
                            {
                                Edit(order);
                            }
                            else if (viewModel.SelectedCommand == "CheckIn")
                            {
                                CheckIn(order);
                            }
                            else if (viewModel.SelectedCommand == "Cancel")
                            {
                                Cancel(order);
                            }
                        }
                    }
                });
            }

        }

        /// <summary>
        /// Orders with status "reserved" must be cancelled from the order list, so only a message
        /// is shown. Others are deleted, announced through DataChangedEvent, confirmed with a
        /// toast, and reservations are refreshed.
        /// </summary>
        private async void Cancel(Order order)
        {
            if (order.Status == "reserved")
            {
                MessagePresenter.Show(Resources.GetString("ReservationWithMenuShouldCancelFromOrderList"), 500);
            }
            else
            {
                await OrderViewModel.DeleteSavedCart(order, true);
                EventAggregator.Default.Publish<DataChangedEvent<Order>, Order>(order);
                ToastPresenter.Show(Resources.GetString("OrderCanceled"));
                this.AppViewModel.SendRefreshReservation(null, false, false, true);
            }
        }


        /// <summary>
        /// Opens the reservation dialog on the order's ReservationData; on OK it goes through the
        /// same HandleReservation validation, passing the order so it is excluded from its own
        /// clash check.
        /// </summary>
        private async void Edit(Order order)
        {
            DialogPresenter.Show<ReservationViewModel>(new NavigationParameter(order.MetaFieldsModel.ReservationData), new DialogOptions(Resources.GetString("Reservation")), (dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var reservationViewModel = dialogResult.ViewModel as ReservationViewModel;
                    if (reservationViewModel != null)
                    {
                        if (reservationViewModel.Item != null)
                        {
                            HandleReservation(reservationViewModel, dialogResult, order);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Check-in is blocked while the reservation is further away than the allowed minutes. For
        /// example, with a setting of 10, a reservation 25 minutes ahead is refused and one 5
        /// minutes ahead proceeds.
        /// </summary>
        private void CheckIn(Order order)
        {
            TimeSpan span = order.MetaFieldsModel.ReservationData.ReservationDate - DateTime.Now;
            if (span.TotalMinutes > this.OrderViewModel.CommerceAppSettings.GeneralSettings.CheckinTimeAllowedBeforeReserationTime)
            {
                MessagePresenter.Show(string.Format(Resources.GetString("ReservationCanBeSeatedOnlyTenMinutesBeforeReservationDate"), this.OrderViewModel.CommerceAppSettings.GeneralSettings.CheckinTimeAllowedBeforeReserationTime), 300);
            }
            else
            {
                // Non-reservation entries have no assigned table yet, so a table is picked first
                // and checked with CanUseTable; reservations go straight to confirmation.
                if (!order.MetaFieldsModel.ReservationData.IsReservation)
                {
                    DialogPresenter.Show<TableListFromQueueListViewModel>(new DialogOptions(), async (dialogResult) =>
                    {
                        if (dialogResult.Button == DialogButton.OK)
                        {
                            TableListFromQueueListViewModel viewModel = dialogResult.ViewModel as TableListFromQueueListViewModel;
                            if (viewModel != null)
                            {
                                if (viewModel.SelectedItem != null)
                                {
                                    var result = await this.OrderViewModel.CanUseTable(viewModel.SelectedItem);
                                    // An empty or null result means the table can be used; any
                                    // other text is the reason shown to the user.
                                    if (string.IsNullOrEmpty(result))
                                    {
                                        order.MetaFieldsModel.Table = viewModel.SelectedItem.Name;
                                        order.MetaFieldsModel.TableAlias = viewModel.SelectedItem.TablePropertiesModel.Alias;
                                        order.MetaFieldsModel.TableId = viewModel.SelectedItem.TableId;
                                        ConfirmCheckIn(order);
                                    }
                                    else
                                    {
                                        MessagePresenter.Show(result);
                                    }
                                }
                                else
                                {
                                    MessagePresenter.Show(Resources.GetString("SelectTableFirst"));
                                    return;
                                }
                            }
                        }
                    });
                    return;
                }
                else
                {
                    ConfirmCheckIn(order);
                }
            }
        }
        /// <summary>
        /// Asks for a yes or no confirmation; only yes occupies the table, and
        /// ShouldViewOrderAfterCheckIn is set before OccupyTable is called.
        /// </summary>
        private void ConfirmCheckIn(Order order)
        {
            string yes = Resources.GetString("Yes");
            string no = Resources.GetString("No");
            string[] actions = new string[] 
                { 
                    yes, no
                };
            MessagePresenter.Show(Resources.GetString("OccupyTable"), Resources.GetString("Confirmation"), actions, (resultIndex) =>
            {
                // The chosen index is mapped back through the same array, so the comparison is
                // against the localized yes label.
                if (actions[resultIndex] == yes)
                {
                    OrderViewModel.ShouldViewOrderAfterCheckIn = true;
                    this.OrderViewModel.OccupyTable(order);
                }
            }, 300);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Starts a refresh on the OrderAndTransaction channel when that channel exists; the result
        /// is true in every case.
        /// </summary>
        private async Task<bool> SyncOrderAndTransaction()
        {
            SynchronizationChannel channel = this.SynchronizationService.GetSynchronizationChannel("OrderAndTransaction");
            if (channel != null)
            {
                await channel.Start(SynchronizeAction.Refresh);
            }
            return true;
        }
        #endregion


        /// <summary>
        /// Runs the base filter, then replaces FilterItems with a case-insensitive substring match
        /// on table alias, customer full name or stored customer name. For example, query "t1"
        /// matches alias "T12". When Items is null, FilterItems is left as the base filter set it.
        /// </summary>
        public override void Filter(string query, string scope)
        {
            base.Filter(query, scope);
            if (Items != null)
            {
                FilterItems = Items.Where((o) => 
                    {
                        return (o.MetaFieldsModel.TableAlias != null && o.MetaFieldsModel.TableAlias.ToLower().Contains(query.ToLower())) ||
                            (o.Customer != null && o.Customer.FullName.ToLower().Contains(query.ToLower()))
                            || (o.MetaFieldsModel.CustomerName != null && o.MetaFieldsModel.CustomerName.ToLower().Contains(query.ToLower()))
                            ;
                    }).ToList();
            }
        }
    }
}
