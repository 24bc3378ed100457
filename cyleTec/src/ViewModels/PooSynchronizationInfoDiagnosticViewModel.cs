/*
 * Presents one diagnostic row per channel of the Poo synchronization service and lets the user
 * refresh, resynchronize or reset those rows. Each row combines the channel, its stored sync info
 * for the current user and its pending changes. InitializeSourceItems builds the full list and
 * also serves RefreshData. After each synchronization, the SynchronizedEvent subscription rebuilds
 * only the affected channel's row. ClearCommand wipes the service's queues and stored sync info
 * and then synchronizes everything again, while selecting a row offers to clear its sync
 * timestamps, set them to a chosen date or start the channel.
 */
using System;
using Intersoft.AppFramework.Models;
using System.Collections.Generic;
using System.Text;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix.Input;
using cyleTec.Services;
using cyleTec.Models;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Data.EntityModel;


namespace cyleTec.ViewModels
{
    public class PooSynchronizationInfoDiagnosticViewModel : EditableListViewModelBase<SynchronizationDiagnosticData>, ISupportRefresh
    {
        /// <summary>
        /// Backs IsDataLoading; the setter raises a change notification only when the value
        /// actually changes.
        /// </summary>
        bool _isDataLoading;
        public bool EnableIncrementalRefresh { get; set; }
        public bool EnableRefresh { get; set; }
        public bool IsDataLoading
        {
            get
            {
                return _isDataLoading;
            }
            set
            {
                if (_isDataLoading != value)
                {
                    _isDataLoading = value;

                    OnPropertyChanged("IsDataLoading");
                }
            }
        }
        /// <summary>
        /// Refresh entry point for ISupportRefresh; it rebuilds every row rather than loading
        /// incrementally.
        /// </summary>
        public void RefreshData()
        {
            InitializeSourceItems();
        }

        public PooSynchronizationInfoDiagnosticViewModel()
        {
            // Loading starts before the commands exist; being async void, it runs until its first
            // await and finishes later.
            InitializeSourceItems();
            EnableRefresh = true;
            SyncCommand = new DelegateCommand(ExecuteSync);
            ClearCommand = new DelegateCommand(ExecuteClear);
            // The handler stays registered with the shared aggregator until Dispose unsubscribes
            // it.
            EventAggregator.Default.Subscribe<SynchronizedEvent,ISynchronizationResult>(OnDataSynchronized);
            if (this.IsPhone())
            {
                Title = "Sync Poo Info";
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
            base.Dispose(isDisposing);
        }

        /// <summary>
        /// Rebuilds the row for the channel named in the result. The channel is looked up by name,
        /// sync info is fetched again, and a fresh entry replaces the old one by reference in a new
        /// list. Nothing changes when the channel is not a PooSynchronizationChannel or has no row
        /// in SourceItems yet.
        /// </summary>
        protected async void OnDataSynchronized(ISynchronizationResult result)
        {
            var synchronizationService = SynchronizationService as PooSynchronizationService;
            if (synchronizationService != null)
            {

                var synchronizationChannel = synchronizationService.SynchronizationChannels.Values
                    .Where(o => o.Name.Equals(result.ChannelName)).FirstOrDefault() as PooSynchronizationChannel;
                if (synchronizationChannel != null)
                {
                    var synchronizationInfo = await synchronizationService.GetSynchronizationInfoAsync();
                    if (synchronizationInfo != null)
                    {
                        var syncInfo = await GetSyncInfo(synchronizationChannel, synchronizationService, synchronizationInfo);
                        if (this.SourceItems != null)
                        {
                            var item = this.SourceItems.Where(o => o.ChannelName.Equals(result.ChannelName)).FirstOrDefault();
                            if (item != null)
                            {
                                // The entry in SourceItems is replaced with the new object, and
                                // OnDataChanged is raised with the new one.
                                SourceItems = this.SourceItems.Select(o => object.ReferenceEquals(o, item) ? syncInfo : o).ToList();
                                // A ReloadDataSource change notification follows the list
                                // replacement, as it does in InitializeSourceItems.
                                OnPropertyChanged("ReloadDataSource");
                                item = syncInfo;
                                this.OnDataChanged(item);
                            }
                        }
                    }

                }
            }
        }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }
        private async void ExecuteSync(object parameter)
        {
            await AppViewModel.SyncAll();
        }

        private void ExecuteClear(object parameter)
        {
            var yes = Resources.GetString("Yes");
            var no = Resources.GetString("No");
            var actions = new string[]
            {
                yes,
                no
            };
            // Index 0 is the Yes button because actions lists yes first.
            MessagePresenter.Show(string.Format("Clearing sync info will re-retrieve all the data from server. Are you sure you want to continue ?"), "Warning", actions, async index =>
            {
                if (index == 0)
                {
                    // Any exception from clearing or resynchronizing is caught and discarded, so
                    // the dialog closes without showing an error.
                    try
                    {
                        var synchronizationService = SynchronizationService as PooSynchronizationService;
                        if (synchronizationService != null)
                        {
                            // The in-memory queues and channel sets of the concrete service are
                            // emptied before the stored sync info is cleared; SyncAll then
                            // retrieves everything again.
                            synchronizationService.SynchronizationQueue.Clear();
                            synchronizationService.ImmediateChannels.Clear();
                            synchronizationService.PendingChannels.Clear();
                            synchronizationService.RunningChannels.Clear();
                        }
                        await SynchronizationService.ClearSynchronizationInfoAsync();

                        await AppViewModel.SyncAll();
                    }
                    catch
                    {

                    }
                }
            });
        }

        public DelegateCommand SyncCommand { get; set; }

        public DelegateCommand ClearCommand { get; set; }

        private IPooSynchronizationService SynchronizationService
        {
            get
            {
                return ServiceProvider.GetService<IPooSynchronizationService>();
            }
        }



        /// <summary>
        /// Returns null when no IUserService is registered; that null is passed on to
        /// GetCurrentUserId.
        /// </summary>
        private IUser GetCurrentUser()
        {
            IUser currentUser = null;
            var identityService = ServiceProvider.GetService<Intersoft.AppFramework.Identity.IUserService>();
            if (identityService != null)
            {
                currentUser = identityService.GetCurrentUser();
            }

            return currentUser;
        }

        /// <summary>
        /// Builds one row. Pending changes are filtered to EntityBase instances, with a null change
        /// set giving an empty list, and the channel's sync info is looked up by the current user's
        /// id and the channel name.
        /// </summary>
        private async Task<SynchronizationDiagnosticData> GetSyncInfo(PooSynchronizationChannel synchronizationChannel, PooSynchronizationService synchronizationService, SynchronizationUserInfo synchronizationInfo)
        {
            var changes = await synchronizationChannel.GetPendingChangesAsync();
            List<EntityBase> pendingChangesData = new List<EntityBase>();
            if (changes != null)
            {
                foreach (var result in changes)
                {
                    var entityBase = result as EntityBase;
                    if (entityBase != null)
                    {
                        pendingChangesData.Add(entityBase);
                    }
                }

            }
            var currentUserId = synchronizationService.GetCurrentUserId(synchronizationChannel, GetCurrentUser());
            var channelInfo = synchronizationInfo.GetChannelSyncInfo(currentUserId, synchronizationChannel.Name);

            return new SynchronizationDiagnosticData(synchronizationChannel, channelInfo) { PendingChanges = pendingChangesData };
        }

        /// <summary>
        /// Channels are processed one after another, in the order SynchronizationChannels.Values
        /// yields them. The foreach casts each one to PooSynchronizationChannel, so every
        /// registered channel has to be of that type. If the service is not a
        /// PooSynchronizationService or returns no sync info, SourceItems keeps its old value and
        /// IsDataLoading still goes back to false.
        /// </summary>
        private async void InitializeSourceItems()
        {
            IsDataLoading = true;

            var synchronizationService = SynchronizationService as PooSynchronizationService;
            if (synchronizationService != null)
            {
                var synchronizationInfo = await synchronizationService.GetSynchronizationInfoAsync();
                if (synchronizationInfo != null)
                {
                    var items = new List<SynchronizationDiagnosticData>();
                    foreach (PooSynchronizationChannel channel in synchronizationService.SynchronizationChannels.Values)
                    {
                        var syncInfo = await GetSyncInfo(channel, synchronizationService, synchronizationInfo);
                        items.Add(syncInfo);
                    }



                    SourceItems = items;
                    OnPropertyChanged("ReloadDataSource");
                }
            }
            IsDataLoading = false;
        }

        protected async override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            var item = parameter as SynchronizationDiagnosticData;
            var items = new List<string>();
            items.Add(Resources.GetString("ClearLastSyncDate"));
            items.Add(Resources.GetString("SetSyncTimeToCertainTime"));
            items.Add(Resources.GetString("SyncNow"));
            // The returned index follows the order of items: 0 clears the dates, 1 sets them to a
            // chosen date, and anything else, including 2 for sync now, only starts the channel.
            var result = await ActionPresenter.ShowAsync(Resources.GetString("SelectAction")
                , items.ToArray());
            if (result == 0)
            {
                // All four client and server timestamps are nulled before the channel starts.
                item.Info.LastClientSyncedDate = null;
                item.Info.LastClientSyncingDate = null;
                item.Info.LastServerSyncedDate = null;
                item.Info.LastServerSyncingDate = null;
                item.Channel.Start();
            }
            else if (result == 1)
            {
                // The dialog callback runs later. Only on Save are the four timestamps set to the
                // one entered date and the channel started, so cancelling leaves the row
                // untouched.
                DialogPresenter.Show<SyncInfoTimeViewModel>(new DialogOptions("Input Date"), o =>
                {
                    if (o.Button == DialogButton.Save)
                    {
                        var vm = o.ViewModel as SyncInfoTimeViewModel;
                        item.Info.LastClientSyncedDate = vm.Item.Date;
                        item.Info.LastClientSyncingDate = vm.Item.Date;
                        item.Info.LastServerSyncedDate = vm.Item.Date;
                        item.Info.LastServerSyncingDate = vm.Item.Date;
                        item.Channel.Start();
                    }
                });
            }

            else
            {
                item.Channel.Start();
            }

        }
    }
}
