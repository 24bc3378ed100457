/*
 * Keeps a list of orders that have a table, fetched through OrderViewModel.GetOrdersWithTable(2,
 * false), and offers actions on a picked order. Reloads come from two subscription paths. The
 * first is PropertyChanged handlers on the container-resolved AppViewModel and OrderViewModel,
 * attached in the constructor. The second is event-aggregator subscriptions for sync results and
 * order changes, attached in Navigated. Dispose detaches both paths, so construction, Navigated
 * and Dispose must stay paired. Selecting an order opens a table dialog whose chosen command is
 * handed to OrderViewModel, and Filter narrows the shown items by a text query.
 */
using cyleTec.DomainModels.Commerce;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// List of seated orders, reloaded whenever a sync, order send, fulfilment update, cart save or
    /// online-order table change is announced.
    /// </summary>
    public class SeatedListViewModel : Intersoft.Fensalix.ViewModels.ListViewModelBase<Order>
    {
        #region Private fields
        private string _searchText;
        #endregion
        #region Variables
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                // Notification is raised only on a real change, so setting the same text twice
                // does not notify bindings again.
                if (_searchText != value)
                {
                    _searchText = value;
                    OnPropertyChanged("SearchText");
                }
            }
        }
        /// <summary>
        /// Resolved anew on every access, so the handler added in the constructor and the one
        /// removed in Dispose only match if the container returns the same instance both times.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
            }
        }

        /// <summary>
        /// Uses the registered repository when there is one, otherwise a new TableRepository built
        /// with a null argument.
        /// </summary>
        private ITableRepository TableRepository
        {
            get
            {
                if (Intersoft.AppFramework.Container.Current.CanResolve<ITableRepository>())
                {
                    return Intersoft.AppFramework.Container.Current.Resolve<ITableRepository>();
                }
                return new TableRepository(null);
            }
        }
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
        /// <summary>
        /// Comes from the view model's own GetService rather than from the app container that the
        /// other properties use.
        /// </summary>
        private Intersoft.AppFramework.Services.ISynchronizationService SynchronizationService
        {
            get
            {
                return GetService<Intersoft.AppFramework.Services.ISynchronizationService>();
            }
        }

        #endregion


        /// <summary>
        /// Handlers are attached to container-held view models, so Dispose must detach them or this
        /// list keeps reloading after it is gone.
        /// </summary>
        public SeatedListViewModel()
        {
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
            OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;
        }

        /// <summary>
        /// A SaveCart notification from OrderViewModel triggers the same full reload as the
        /// app-level data notifications.
        /// </summary>
        private void OrderViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SaveCart")
            {
                LoadItem();
            }
        }

        private void AppViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // These notifications mean order data may have changed, so the list reloads straight
            // away on the raising thread.
            if (e.PropertyName == "SyncFromPoo" ||
                 e.PropertyName == "HandleSendOrder" ||
                 e.PropertyName == "HandleUpdateOrderDetailFulfillment" ||
                 e.PropertyName == "OccupyTableFromOnlineOrder")
            {
                LoadItem();
            }
            else if ((e.PropertyName == "UpcomingListVisible" && AppViewModel.UpcomingListVisible) ||
                (e.PropertyName == "SeatedListVisible" && AppViewModel.SeatedListVisible))
            {
                // Visibility changes reload only when a list becomes shown, for example
                // SeatedListVisible turning true. That load is posted to the UI thread, and
                // turning a list hidden does nothing.
                Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.Fensalix.IViewService>().RunOnUIThread(() =>
                {
                    LoadItem();
                });
            }
        }

        public void OnDataSynchronized(Intersoft.AppFramework.Models.ISynchronizationResult context)
        {
            // Results from any other sync channel are ignored.
            if (context.ChannelName == "OrderAndTransaction")
            {
                LoadItem();
            }
        }

        /// <summary>
        /// Unlike LoadItem, this sets Items without the date ordering, the SourceItems update or
        /// the title count.
        /// </summary>
        public async void Refresh(Order order)
        {
            List<Order> orders = await OrderViewModel.GetOrdersWithTable(2, false);
            Items = orders;
        }

        protected override void Dispose(bool isDisposing)
        {
            OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            base.Dispose(isDisposing);
            // Subscriptions are made in Navigated, not the constructor, so each navigation adds
            // them and Dispose removes them.
            Intersoft.Fensalix.EventAggregator.Default.Unsubscribe<Intersoft.AppFramework.Models.SynchronizedEvent, Intersoft.AppFramework.Models.ISynchronizationResult>(OnDataSynchronized);
            Intersoft.Fensalix.EventAggregator.Default.Unsubscribe<Intersoft.Fensalix.DataChangedEvent<Order>, Order>(Refresh);
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Dispose removes these by the same method groups, so the delegates passed here must
            // stay OnDataSynchronized and Refresh.
            Intersoft.Fensalix.EventAggregator.Default.Subscribe<Intersoft.AppFramework.Models.SynchronizedEvent, Intersoft.AppFramework.Models.ISynchronizationResult>(OnDataSynchronized);
            Intersoft.Fensalix.EventAggregator.Default.Subscribe<Intersoft.Fensalix.DataChangedEvent<Order>, Order>(Refresh);

            OrderViewModel.SetOwner(this);

            // The owner is set on OrderViewModel before the first load starts.
            LoadItem();
        }

        private async void LoadItem()
        {
            // Newest orders first; the title shows the count, e.g. five orders gives "SEATED (5)".
            List<Order> orders = await OrderViewModel.GetOrdersWithTable(2, false);
            // SourceItems keeps the list as fetched, and Items gets a separate sorted copy that is
            // raised by hand. The title counts Items, so it matches what is shown.
            SourceItems = orders;
            Items = SourceItems.OrderByDescending(o => o.OrderDate).ToList();
            OnPropertyChanged("Items");
            Title = "SEATED (" + Items.Count().ToString() + ")";
        }

        protected async override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            // The parameter is cast with as, so anything that is not an Order reaches the dialog
            // as null.
            Order order = parameter as Order;

            this.DialogPresenter.Show<TableOccupiedViewModel>(new Intersoft.Fensalix.NavigationParameter(order), new Intersoft.Fensalix.DialogOptions() { HideButtons = true }, dialogResult =>
            {
                // All three buttons go on to the command check, because the dialog is shown with
                // HideButtons and its outcome is read from SelectedCommand instead.
                if (dialogResult.Button == Intersoft.Fensalix.DialogButton.OK || dialogResult.Button == Intersoft.Fensalix.DialogButton.Cancel || dialogResult.Button == Intersoft.Fensalix.DialogButton.Confirm)
                {
                    // The order is attached with overwrite before any action, so the chosen
                    // command works on the tracked entity instead of a detached copy.
                    order = OrderViewModel.OrderRepository.EntityContainer.AttachEntity(order, Intersoft.Fensalix.Data.EntityConflictResolution.Overwrite) as Order;

                    TableOccupiedViewModel tableOccupiedViewModel = dialogResult.ViewModel as TableOccupiedViewModel;
                    // A null or empty SelectedCommand, or any name other than the three below,
                    // leaves the order attached but runs nothing.
                    if (!string.IsNullOrEmpty(tableOccupiedViewModel.SelectedCommand))
                    {
                        if (tableOccupiedViewModel.SelectedCommand == "ViewOrder")
                        {
                            this.GetService<Intersoft.Fensalix.IViewService>().RunOnUIThread(() =>
                            {
                                OrderViewModel.ViewOrder(order, false);
                            });
                        }
                        else if (tableOccupiedViewModel.SelectedCommand == "CheckOut")
                        {
                            // CheckOut is called directly on the callback's thread with this list
                            // passed along. The other two commands are posted to the UI thread.
                            OrderViewModel.CheckOut(order, this);                            
                        }
                        else if (tableOccupiedViewModel.SelectedCommand == "PrintBill")
                        {
                            // Printing waits 300 ms on the UI thread before starting.
                            this.GetService<Intersoft.Fensalix.IViewService>().RunOnUIThread(() =>
                            {
                                OrderViewModel.PrintBill(order);
                            }, 300);                          
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Matches table alias, linked customer name or stored customer name, ignoring case, within
        /// the currently shown items.
        /// </summary>
        public override void Filter(string query, string scope)
        {
            base.Filter(query, scope);

            // Filtering works on Items, so it searches the newest-first list from the last load,
            // and a null Items leaves FilterItems as it was. Both sides are lowercased, so the
            // query "tab" matches the alias "Tab 4".
            if (Items != null)
            {
                FilterItems = Items.Where(o =>
                 (o.MetaFieldsModel.TableAlias != null && o.MetaFieldsModel.TableAlias.ToLower().Contains(query.ToLower())) ||
                 (o.Customer != null && o.Customer.FullName.ToLower().Contains(query.ToLower())) ||
                 (o.MetaFieldsModel.CustomerName != null && o.MetaFieldsModel.CustomerName.ToLower().Contains(query.ToLower()))).ToList();
            }
        }
    }
}
