/*
 * Lists one SynchronizationDiagnosticData row per synchronization channel, built from that
 * channel's pending changes and its stored sync info for the current user. InitializeSourceItems
 * builds the whole list at construction and on RefreshData. OnDataSynchronized is subscribed to
 * SynchronizedEvent until Dispose unsubscribes it; it rebuilds only the row of the channel named
 * in the result and drives the activity indicator from paged progress. Selecting a row offers to
 * reset or set its sync dates and restart that channel. The clear command empties the service's
 * channel queues and stored info, then syncs everything again.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Input;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.ModelServices;
using cyleTec.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public class SynchronizationInfoDiagnosticViewModel : EditableListViewModelBase<SynchronizationDiagnosticData>, ISupportRefresh
    {
        public bool EnableIncrementalRefresh
        {
            get;
            set;
        }

        public bool EnableRefresh { get; set; }

        private bool _isDataLoading;
        /// <summary>
        /// True while InitializeSourceItems is building rows; the setter raises a change
        /// notification only when the value really changes.
        /// </summary>
        public bool IsDataLoading
        {
            get
            {
                return this._isDataLoading;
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
        /// InitializeSourceItems is async void, so this returns before the new rows exist;
        /// completion shows up as IsDataLoading turning false and the ReloadDataSource
        /// notification.
        /// </summary>
        public void RefreshData()
        {
            InitializeSourceItems();
        }

        public SynchronizationInfoDiagnosticViewModel()
        {
            InitializeSourceItems();
            EnableRefresh = true;
            this.SyncCommand = new DelegateCommand(this.ExecuteSync);
            this.ClearCommand = new DelegateCommand(ExecuteClear);

            EventAggregator.Default.Subscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);

            if (ViewModelExtensions.IsPhone(this))
            {
                Title = "Sync Info";
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
            base.Dispose(isDisposing);
        }

        /// <summary>
        /// Runs for every SynchronizedEvent, whichever channel raised it, and rebuilds only the row
        /// whose ChannelName equals result.ChannelName.
        /// </summary>
        protected async void OnDataSynchronized(ISynchronizationResult result)
        {
            // The concrete SynchronizationService is needed for its channel table; with any other
            // implementation, nothing in this handler runs.
            SynchronizationService synchronizationService = ServiceProvider.GetService<Intersoft.AppFramework.Services.ISynchronizationService>() as SynchronizationService;

            if (synchronizationService != null)
            {
                // The match uses string Equals, so it is case-sensitive; when no channel matches,
                // the row update is skipped but the progress handling below still runs.
                var channel = synchronizationService.SynchronizationChannels.Values.Where(o => o.Name.Equals(result.ChannelName)).FirstOrDefault();

                if (channel != null)
                {
                    // Sync info is read fresh on each event rather than reused from the initial
                    // load.
                    var synchronizationInfo = await synchronizationService.GetSynchronizationInfoAsync();

                    SynchronizationDiagnosticData syncInfo = await GetSyncInfo(channel, synchronizationService, synchronizationInfo);

                    if (this.SourceItems != null)
                    {
                        var item = this.SourceItems.FirstOrDefault(o => o.ChannelName.Equals(result.ChannelName));
                        if (item != null)
                        {
                            // The entry in SourceItems is replaced with the new object, and
                            // OnDataChanged is raised with the new one.
                            this.SourceItems = this.SourceItems.Select(o => object.ReferenceEquals(o, item) ? syncInfo : o).ToList();
                            // The same property name is raised after a full load, so bound views
                            // reload from the new list.
                            this.OnPropertyChanged("ReloadDataSource");
                            item = syncInfo;
                            OnDataChanged(item);
                        }
                    }
                }

                // Progress is shown only for paged fetches. Example: 50 of 200 entities at 25
                // shows the paged type, then " 50/200", then "25 %" on a new line; once all 200
                // are fetched, the count part is left out.
                if (result.PagedFetchesEntitiesCount > 0)
                {
                    var pagedText = result.PagedType;
                    var pagedFromTotalText = "";
                    if (result.PagedFetchesEntitiesCount < result.TotalItemCount)
                    {
                        pagedFromTotalText = " " + result.PagedFetchesEntitiesCount.ToString() + "/" + result.TotalItemCount.ToString();
                    }

                    this.ActivityPresenter.Show("Synchronizing " + pagedText + pagedFromTotalText + "\n" + result.PagedPercentage.ToString() + " %");

                    if (result.PagedPercentage >= 100.0)
                    {
                        ActivityPresenter.Hide();
                    }
                }


                // Regardless of the paged progress, the indicator is hidden whenever the service's
                // queue is null or empty.
                var syncService = ServiceProvider.GetService<ISynchronizationService>() as SynchronizationService;
                if (syncService != null)
                {
                    if (syncService.SynchronizationQueue == null || syncService.SynchronizationQueue.Count == 0)
                    {
                        ActivityPresenter.Hide();
                    }
                }
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        private async void ExecuteSync(object parameter)
        {
            await this.AppViewModel.SyncAll(false);
        }

        /// <summary>
        /// The indices checked below follow the order in which the actions are added, so reordering
        /// that list changes what each choice does; Cancel (3) or any other result does nothing.
        /// </summary>
        protected override async void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            SynchronizationDiagnosticData item = parameter as SynchronizationDiagnosticData;

            List<string> actions = new List<string>();
            actions.Add("Clear Last Sync Date");
            actions.Add("Set Sync Time To Certain Time");
            actions.Add("Sync Now");
            actions.Add("Cancel");

            int selected = await this.ActionPresenter.ShowAsync(Resources.GetString("SelectAction"), actions.ToArray());

            if (selected == 0)
            {
                // All four client and server dates are cleared together before the manual start,
                // so none of the row's old timestamps is kept.
                item.Info.LastClientSyncedDate = null;
                item.Info.LastClientSyncingDate = null;
                item.Info.LastServerSyncedDate = null;
                item.Info.LastServerSyncingDate = null;

                item.Channel.Start(SynchronizeAction.Manual);

            }
            else if (selected == 1)
            {
                // The dialog does not block: this method returns at once, and later only an Ok
                // result writes the chosen date into all four fields and starts the channel.
                DialogPresenter.Show<SyncInfoTimeViewModel>(new DialogOptions("Input Date"), dialogResult =>
                    {
                        if (dialogResult.Button == DialogButton.Ok)
                        {
                            SyncInfoTimeViewModel viewModel = (SyncInfoTimeViewModel)dialogResult.ViewModel;

                            item.Info.LastClientSyncedDate = viewModel.Item.Date;
                            item.Info.LastClientSyncingDate = viewModel.Item.Date;
                            item.Info.LastServerSyncedDate = viewModel.Item.Date;
                            item.Info.LastServerSyncingDate = viewModel.Item.Date;

                            item.Channel.Start(SynchronizeAction.Manual);
                        }
                    });
            }
            else if (selected == 2)
            {
                // Starts the channel with its dates left unchanged.
                item.Channel.Start(SynchronizeAction.Manual);
            }
        }

        public DelegateCommand SyncCommand
        {
            get;
            set;
        }

        public DelegateCommand ClearCommand
        {
            get;
            set;
        }

        private ISynchronizationService SynchronizationService
        {
            get
            {
                return Intersoft.Fensalix.ServiceProvider.GetService<ISynchronizationService>();
            }
        }

        /// <summary>
        /// Only the first option (Yes, index 0) proceeds; No does nothing.
        /// </summary>
        private void ExecuteClear(object parameter)
        {
            var yes = Resources.GetString("Yes");
            var no = Resources.GetString("No");

            string[] options = new string[] { yes, no };
            MessagePresenter.Show("Clearing sync info will re-retrieve all the data from server. Are you sure you want to continue ?", "Warning", options, async (index) =>
            {
                if (index == 0)
                {
                    try
                    {
                        var synchronizationService = SynchronizationService as SynchronizationService;

                        if(synchronizationService != null)
                        {
                            // The queued, immediate, pending and running channel collections are
                            // emptied before the stored info is cleared, so no channel entry from
                            // before the reset stays scheduled.
                            synchronizationService.SynchronizationQueue.Clear();
                            synchronizationService.ImmediateChannels.Clear();
                            synchronizationService.PendingChannels.Clear();
                            synchronizationService.RunningChannels.Clear();
                        }

                        // This call goes through the interface, so it runs even when the cast
                        // above yielded null.
                        await SynchronizationService.ClearSynchronizationInfoAsync();

                        // Any exception from clearing or syncing is caught and dropped, so the
                        // user gets no message.
                        await AppViewModel.SyncAll(false);
                    }
                    catch(Exception)
                    {
                    }
                }
            });
        }

        /// <summary>
        /// Returns null when no IUserService is registered; GetSyncInfo passes the result straight
        /// to GetCurrentUserId.
        /// </summary>
        private IUser GetCurrentUser()
        {
            IUser currentUser = null;

            IUserService userService = ServiceProvider.GetService<IUserService>();

            if (userService != null)
            {
                currentUser = userService.GetCurrentUser();
            }
            return currentUser;
        }

        /// <summary>
        /// Keeps only the pending changes that are EntityBase, or an empty list when the channel
        /// returns null. Pairs the channel with its entry in the sync info, looked up under the
        /// user id that the service derives for this channel.
        /// </summary>
        private async Task<SynchronizationDiagnosticData> GetSyncInfo(SynchronizationChannel synchronizationChannel, SynchronizationService synchronizationService, SynchronizationUserInfo synchronizationInfo)
        {
            System.Collections.IEnumerable pendingChanges = await synchronizationChannel.GetPendingChangesAsync();
            List<EntityBase> pc = new List<EntityBase>();

            if(pendingChanges != null)
            {
                pc = pendingChanges.OfType<EntityBase>().ToList();
            }

            string currentUserId = synchronizationService.GetCurrentUserId(synchronizationChannel, GetCurrentUser());
            var channelSyncInfo = synchronizationInfo.GetChannelSyncInfo(currentUserId, synchronizationChannel.Name);

            SynchronizationDiagnosticData diagnosticData = new SynchronizationDiagnosticData(synchronizationChannel, channelSyncInfo);
            diagnosticData.PendingChanges = pc;
            return diagnosticData;
        }

        /// <summary>
        /// Awaits each channel in turn, in the order of SynchronizationChannels.Values, and assigns
        /// SourceItems only after every row is built, so this method never publishes a partial
        /// list. Without the concrete service, SourceItems stays as it was.
        /// </summary>
        private async void InitializeSourceItems()
        {
            IsDataLoading = true;
            var synchronizationService = SynchronizationService as SynchronizationService;

            if (synchronizationService != null)
            {
                // This one sync-info snapshot is shared by every row built in this pass.
                var synchronizationInfo = await synchronizationService.GetSynchronizationInfoAsync();

                List<SynchronizationDiagnosticData> sourceItems = new List<SynchronizationDiagnosticData>();

                foreach (SynchronizationChannel syncChannel in synchronizationService.SynchronizationChannels.Values)
                {
                    SynchronizationDiagnosticData diagnosticData = await GetSyncInfo(syncChannel, synchronizationService, synchronizationInfo);
                    sourceItems.Add(diagnosticData);
                }

                this.SourceItems = sourceItems;
                this.OnPropertyChanged("ReloadDataSource");
            }

            IsDataLoading = false;
        }

    }
}
