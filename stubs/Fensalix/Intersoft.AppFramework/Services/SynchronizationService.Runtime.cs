// Stand-in for the Fensalix framework's SynchronizationService, the half that 012's SynchronizationService.cs and .shared.cs call but that is missing: written from its callers. It keeps the registered channels, runs them one at a time (Start queues, StartImmediately runs at once), reads pending changes from and stores fetched data in the local repository, talks to the server through the synchronization repository, and keeps each user's sync state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.Services
{
    public partial class SynchronizationService
    {
        private ILocalDataRepository _localDataRepository;
        private ISynchronizationRepository _synchronizationRepository;
        private SynchronizationUserInfo _synchronizationInfo;
        private Task _queueTask = Task.CompletedTask;
        private readonly object _queueLock = new object();

        public SynchronizationService()
            : this(new EntityContainer())
        {
        }

        public SynchronizationService(IEntityContainer entityContainer)
        {
            EntityContainer = entityContainer;
            SynchronizationChannels = new Dictionary<string, SynchronizationChannel>();
            SynchronizationQueue = new List<SynchronizationChannel>();
            ImmediateChannels = new List<SynchronizationChannel>();
            PendingChannels = new List<SynchronizationChannel>();
            RunningChannels = new List<SynchronizationChannel>();
            SynchronizationTypes = new Type[0];
            DefaultQueryDefinition = new LocalTypeQueryDefinition();
            ProgressiveSavePagedSync = true;
        }

        public IEntityContainer EntityContainer { get; private set; }
        public Dictionary<string, SynchronizationChannel> SynchronizationChannels { get; private set; }

        /// <summary>Channels waiting for their turn, in the order they run.</summary>
        public List<SynchronizationChannel> SynchronizationQueue { get; private set; }
        public List<SynchronizationChannel> ImmediateChannels { get; private set; }
        public List<SynchronizationChannel> PendingChannels { get; private set; }
        public List<SynchronizationChannel> RunningChannels { get; private set; }

        public InvalidPendingChangesStrategy InvalidPendingChangesStrategy { get; set; }
        public LocalTypeQueryDefinition DefaultQueryDefinition { get; set; }

        /// <summary>When true, an empty fetch keeps the previous server syncing date.</summary>
        public bool OnlySetLastSyncDateOnResult { get; set; }

        /// <summary>When true, each fetched page is stored locally as soon as it arrives.</summary>
        public bool ProgressiveSavePagedSync { get; set; }

        public virtual string LocalDatabaseName
        {
            get
            {
                return Container.Current.CanResolve<AppSettings>() ? Container.Current.Resolve<AppSettings>().LocalDatabaseName : null;
            }
        }

        /// <summary>The channel that SynchronizeDataAsync runs: all SynchronizationTypes, both ways, shared by all users.</summary>
        public SynchronizationChannel DefaultChannel
        {
            get
            {
                SynchronizationChannel channel = GetSynchronizationChannel("Default");
                if (channel == null)
                {
                    channel = new SynchronizationChannel("Default", 0)
                    {
                        Types = SynchronizationTypes ?? new Type[0],
                        SynchronizationMode = SynchronizationMode.TwoWay,
                        UserSpecific = false
                    };
                    RegisterSynchronizationChannel(channel);
                }
                return channel;
            }
        }

        protected IViewService ViewService
        {
            get { return ServiceProvider.GetService<IViewService>() ?? InlineViewService.Instance; }
        }

        public SynchronizationChannel GetSynchronizationChannel(string name)
        {
            SynchronizationChannel channel;
            if (name != null && SynchronizationChannels.TryGetValue(name, out channel))
                return channel;
            return null;
        }

        #region Running channels

        /// <summary>
        /// Queues the channel (once); the queue runs it in the background, so the returned task completes once it is queued
        /// (SyncAll queues its channels one after another, and the import screen reads an empty queue as every channel done).
        /// </summary>
        public Task Start(SynchronizationChannel synchronizationChannel, SynchronizeAction action = SynchronizeAction.SyncData)
        {
            lock (_queueLock)
            {
                synchronizationChannel.Action = action;
                if (!SynchronizationQueue.Contains(synchronizationChannel))
                {
                    SynchronizationQueue.Add(synchronizationChannel);
                    PendingChannels.Add(synchronizationChannel);
                }
                _queueTask = _queueTask.ContinueWith(_ => RunQueuedAsync()).Unwrap();
                return Task.CompletedTask;
            }
        }

        /// <summary>Runs the channel now, beside the queue.</summary>
        public async Task StartImmediately(SynchronizationChannel synchronizationChannel, SynchronizeAction action = SynchronizeAction.SyncData)
        {
            synchronizationChannel.Action = action;
            lock (_queueLock)
                ImmediateChannels.Add(synchronizationChannel);
            try
            {
                await RunChannelAsync(synchronizationChannel, action);
            }
            finally
            {
                lock (_queueLock)
                    ImmediateChannels.Remove(synchronizationChannel);
            }
        }

        /// <summary>Takes the channel out of the queue; a run in progress ends at its next step.</summary>
        public void Stop(SynchronizationChannel synchronizationChannel)
        {
            if (synchronizationChannel == null)
                return;
            lock (_queueLock)
            {
                SynchronizationQueue.Remove(synchronizationChannel);
                PendingChannels.Remove(synchronizationChannel);
                RunningChannels.Remove(synchronizationChannel);
            }
        }

        private async Task RunQueuedAsync()
        {
            while (true)
            {
                SynchronizationChannel next;
                lock (_queueLock)
                {
                    // Lower priority numbers run first; equal priorities keep their queue order.
                    next = SynchronizationQueue.OrderBy(o => o.Priority).FirstOrDefault();
                    if (next == null)
                        return;
                    SynchronizationQueue.Remove(next);
                    PendingChannels.Remove(next);
                }
                await RunChannelAsync(next, next.Action);
            }
        }

        private async Task RunChannelAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action)
        {
            lock (_queueLock)
                RunningChannels.Add(synchronizationChannel);
            try
            {
                SynchronizationUserInfo synchronizationInfo = await GetSynchronizationInfoAsync();
                string userId = GetCurrentUserId(synchronizationChannel, GetCurrentUser());
                UserSyncInfo userSyncInfo = synchronizationInfo.GetUserSyncInfo(userId);
                ChannelSyncInfo channelSyncInfo = userSyncInfo.GetChannelSyncInfo(synchronizationChannel.Name);
                List<Exception> exceptions = new List<Exception>();

                await ExecuteSynchronizeDataAsync(synchronizationChannel, ToRunAction(action), synchronizationInfo, userSyncInfo, channelSyncInfo, exceptions);

                if (exceptions.Count > 0 && synchronizationChannel.AutoRetry)
                    synchronizationChannel.CurrentRetry++;
            }
            catch (Exception ex)
            {
                LogSynchronizationError(ex, "RunChannelAsync");
            }
            finally
            {
                lock (_queueLock)
                    RunningChannels.Remove(synchronizationChannel);
            }
        }

        /// <summary>The user-started actions (Refresh, Manual, CatchUpToServer) run as SyncDataUserInitiated, Send as SyncData.</summary>
        private static SynchronizeAction ToRunAction(SynchronizeAction action)
        {
            switch (action)
            {
                case SynchronizeAction.Refresh:
                case SynchronizeAction.Manual:
                case SynchronizeAction.CatchUpToServer:
                    return SynchronizeAction.SyncDataUserInitiated;
                case SynchronizeAction.Send:
                    return SynchronizeAction.SyncData;
                default:
                    return action;
            }
        }

        /// <summary>
        /// The direction a channel's setting stands for: Upload sends; Download, Sequential and SendAndReceive do both (a Download
        /// channel's pending changes are sent too: the app asks it to return the saved entities and starts it to Send).
        /// </summary>
        protected static SynchronizationMode GetEffectiveMode(SynchronizationMode mode)
        {
            switch (mode)
            {
                case SynchronizationMode.Upload:
                case SynchronizationMode.Send:
                    return SynchronizationMode.FromClient;
                case SynchronizationMode.Download:
                case SynchronizationMode.Sequential:
                case SynchronizationMode.SendAndReceive:
                    return SynchronizationMode.TwoWay;
                default:
                    return mode;
            }
        }

        #endregion

        #region Users and sync state

        protected virtual IUser GetCurrentUser()
        {
            Intersoft.AppFramework.Identity.IUserService userService = ServiceProvider.GetService<Intersoft.AppFramework.Identity.IUserService>();
            return userService != null ? userService.GetCurrentUser() : null;
        }

        /// <summary>The key of the channel's sync state: the user's id for a user-specific channel, else the empty string.</summary>
        public string GetCurrentUserId(SynchronizationChannel synchronizationChannel, IUser user)
        {
            if (synchronizationChannel != null && synchronizationChannel.UserSpecific && user != null && user.Id != null)
                return user.Id;
            return string.Empty;
        }

        /// <summary>Prepares a loaded sync state: every registered channel gets its entry for the current user.</summary>
        protected virtual void InitializeSynchronizationInfo(SynchronizationUserInfo synchronizationInfo)
        {
            IUser user = GetCurrentUser();
            foreach (SynchronizationChannel channel in SynchronizationChannels.Values)
                synchronizationInfo.GetChannelSyncInfo(GetCurrentUserId(channel, user), channel.Name);
        }

        /// <summary>The users' sync state (loaded from the local store on first use).</summary>
        protected SynchronizationUserInfo SynchronizationInfo
        {
            get { return GetSynchronizationInfoAsync().GetAwaiter().GetResult(); }
        }

        public async Task<SynchronizationUserInfo> GetSynchronizationInfoAsync()
        {
            if (_synchronizationInfo == null)
            {
                // Not continued on the caller's thread: SynchronizationInfo and ClearLastSyncDate wait for it there.
                SynchronizationUserInfo info = await LocalDataRepository.GetSynchronizationInfoAsync().ConfigureAwait(false);
                InitializeSynchronizationInfo(info);
                _synchronizationInfo = info;
            }
            return _synchronizationInfo;
        }

        protected Task StoreSynchronizationInfoAsync(SynchronizationUserInfo synchronizationInfo)
        {
            lock (serializationLock)
                _synchronizationInfo = synchronizationInfo;
            return LocalDataRepository.StoreSynchronizationInfoAsync(synchronizationInfo);
        }

        public async Task ClearSynchronizationInfoAsync()
        {
            _synchronizationInfo = null;
            await LocalDataRepository.ClearSynchronizationInfoAsync();
        }

        /// <summary>Forgets when the channel last fetched, for every user, so its next run fetches everything again.</summary>
        public void ClearLastSyncDate(SynchronizationChannel synchronizationChannel)
        {
            if (synchronizationChannel == null)
                return;
            SynchronizationUserInfo info = GetSynchronizationInfoAsync().GetAwaiter().GetResult();
            foreach (UserSyncInfo user in info.Users)
            {
                foreach (ChannelSyncInfo channelSyncInfo in user.Channels.Where(o => o.ChannelName == synchronizationChannel.Name))
                {
                    channelSyncInfo.LastServerSyncingDate = null;
                    channelSyncInfo.LastServerSyncedDate = null;
                    channelSyncInfo.LastClientSyncingDate = null;
                    channelSyncInfo.LastClientSyncedDate = null;
                    channelSyncInfo.Types.Clear();
                }
            }
            StoreSynchronizationInfoAsync(info).GetAwaiter().GetResult();
        }

        private SynchronizationInfo PrepareSynchronizationInfo(SynchronizationChannel synchronizationChannel, UserSyncInfo userSyncInfo, ChannelSyncInfo channelSyncInfo, bool fetching)
        {
            SynchronizationInfo info = new SynchronizationInfo
            {
                ChannelName = synchronizationChannel.Name,
                UserId = userSyncInfo.UserId,
                SyncTypes = synchronizationChannel.Types.Select(o => o.Name).ToList(),
                PageIndex = 0,
                PageSize = fetching ? synchronizationChannel.PageSize : 0,
                LastSyncDate = channelSyncInfo.LastServerSyncingDate,
                ReturnSavedEntities = synchronizationChannel.ReturnSavedEntities
            };
            // The fetch's info is where its smart paging plan is kept (InternalTag), for GetEntitiesFromSmartPagingAsync.
            if (fetching)
            {
                lock (_fetchInfos)
                    _fetchInfos[synchronizationChannel.Name] = info;
            }
            return info;
        }

        private readonly Dictionary<string, SynchronizationInfo> _fetchInfos = new Dictionary<string, SynchronizationInfo>();

        #endregion

        #region Pending changes

        /// <summary>Drops one entity's pending change (it will not be sent).</summary>
        public Task RemovePendingChangesAsync(IEntity item)
        {
            return RemovePendingChangesAsync(new List<IEntity> { item });
        }

        public Task<IEnumerable<IEntity>> GetPendingChangesAsync(SynchronizationChannel synchronizationChannel)
        {
            return Task.Run(() => LocalDataRepository.GetAllCommits(synchronizationChannel.Types));
        }

        private async Task<PendingChangesResult> PreparePendingChanges(SynchronizationChannel synchronizationChannel, ChannelSyncInfo channelSyncInfo, List<Exception> exceptions)
        {
            PendingChangesResult result = new PendingChangesResult();
            try
            {
                List<IEntity> items = (await GetPendingChangesAsync(synchronizationChannel)).ToList();
                await PreparePendingChanges(synchronizationChannel, channelSyncInfo, items);
                result.Items = items;
                if (items.Any())
                    synchronizationChannel.PendingChangesDate = DateTime.Now;
            }
            catch (Exception ex)
            {
                exceptions.Add(new Exception(synchronizationChannel.Name + " channel : pending changes could not be read.", ex));
            }
            return result;
        }

        /// <summary>Runs on the pending changes before they are sent; subclasses remove (or fix) items in the list.</summary>
        public virtual Task PreparePendingChanges(SynchronizationChannel synchronizationChannel, ChannelSyncInfo channelSyncInfo, IList pendingChanges)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs after the server answered a run that sent pending changes, before the fetched entities are stored.
        /// Subclasses drop fetched entities that must not overwrite local ones.
        /// </summary>
        protected virtual void FinalizePendingChanges(IEnumerable pendingChanges, List<object> fetchesEntities)
        {
        }

        #endregion

        #region One run

        /// <summary>Sends the pending changes (or none) in the channel's own direction.</summary>
        private Task ExecuteSynchronizeDataAsync(SynchronizationChannel synchronizationChannel,
            SynchronizeAction action,
            SynchronizationUserInfo synchronizationInfo,
            UserSyncInfo userSyncInfo,
            ChannelSyncInfo channelSyncInfo,
            IEnumerable<IEntity> items,
            List<Exception> exceptions)
        {
            SynchronizationMode mode = GetEffectiveMode(synchronizationChannel.SynchronizationMode);
            if (mode == SynchronizationMode.None)
                return Task.CompletedTask;

            SynchronizationInfo syncInfo = PrepareSynchronizationInfo(synchronizationChannel, userSyncInfo, channelSyncInfo, false);
            // A channel that only fetches sends nothing.
            IEnumerable<IEntity> toSend = mode == SynchronizationMode.FromServer ? null : items;
            return ExecuteSynchronizeDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, toSend, syncInfo,
                exceptions ?? new List<Exception>(), mode);
        }

        /// <summary>
        /// One exchange with the server: sends pendingChanges (if any) with syncInfo and handles the answer. The sent
        /// changes leave the pending store, the fetched entities go to the local store and the entity container.
        /// Failures are collected in exceptions (wrapping the cause) and give a null result.
        /// </summary>
        private async Task<ISynchronizationResult> ExecuteSynchronizeDataCoreAsync(SynchronizationChannel synchronizationChannel,
            SynchronizeAction action,
            SynchronizationUserInfo synchronizationInfo,
            ChannelSyncInfo channelSyncInfo,
            IEnumerable<IEntity> pendingChanges,
            SynchronizationInfo syncInfo,
            List<Exception> exceptions,
            bool finalizeUnsyncNewDeletedItems = false)
        {
            List<IEntity> sent = pendingChanges != null ? pendingChanges.ToList() : new List<IEntity>();

            // A fetch on a channel that does not fetch answers with an empty result.
            SynchronizationMode channelMode = GetEffectiveMode(synchronizationChannel.SynchronizationMode);
            if (syncInfo.Mode == SynchronizationMode.FromServer.ToString() && sent.Count == 0
                && (synchronizationChannel.DisableFetchData || channelMode == SynchronizationMode.FromClient || channelMode == SynchronizationMode.None))
            {
                return new SynchronizationResult();
            }

            try
            {
                if (Container.Current.CanResolve<IServerSyncReferenceResolver>())
                    SynchronizationRepository.SetSyncConfiguration(synchronizationChannel.ServerSyncConfiguration);

                LocalTypeQueryDefinition queryDefinition = synchronizationChannel.QueryDefinition ?? DefaultQueryDefinition;
                AddInclusionChannelToQueryDefinition(synchronizationChannel, channelSyncInfo, queryDefinition);
                IDictionary<string, string> optionalParameters = BuildOptionalParameters(synchronizationChannel, channelSyncInfo);
                SynchronizationRepository.SetRequest(synchronizationChannel.Request);

                ISynchronizationResult result = await SynchronizationRepository.SynchronizeDataAsync(synchronizationChannel.Name, sent, syncInfo, queryDefinition, optionalParameters);
                if (result == null)
                {
                    exceptions.Add(new Exception(synchronizationChannel.Name + " channel : no answer from the server."));
                    return null;
                }

                if (result.FetchedEntities == null)
                    result.FetchedEntities = new List<object>();
                if (result.DeletedEntities == null)
                    result.DeletedEntities = new List<object>();

                if (sent.Count > 0)
                {
                    FinalizePendingChanges(sent, result.FetchedEntities);
                    // The server has the changes now, so they are no longer pending.
                    LocalDataRepository.CommitChanges(synchronizationChannel.Types, sent, ModifiedState.Deleted);
                }

                await FinalizeSynchronizationResult(result, exceptions);
                LocalDataRepository.Commit(synchronizationChannel.Types, result.FetchedEntities);
                return result;
            }
            catch (Exception ex)
            {
                exceptions.Add(new Exception(synchronizationChannel.Name + " channel : " + ex.Message, ex));
                LogSynchronizationError(ex, "ExecuteSynchronizeDataCoreAsync");
                return null;
            }
        }

        /// <summary>Brings the fetched entities into the entity container.</summary>
        private Task FinalizeSynchronizationResult(ISynchronizationResult result, List<Exception> exceptions)
        {
            try
            {
                IEntity[] fetched = (result.FetchedEntities ?? new List<object>()).OfType<IEntity>().ToArray();
                if (fetched.Length > 0 && EntityContainer != null)
                    EntityContainer.AttachEntities(fetched, Intersoft.Fensalix.Data.EntityConflictResolution.Replace);
            }
            catch (Exception ex)
            {
                exceptions.Add(new Exception("Fetched entities could not be merged: " + ex.Message, ex));
            }
            return Task.CompletedTask;
        }

        #endregion

        #region Paging

        private Task ExecuteSynchronizePagedDataAsync(SynchronizationChannel synchronizationChannel,
            SynchronizeAction action,
            SynchronizationUserInfo synchronizationInfo,
            ChannelSyncInfo channelSyncInfo,
            SynchronizationInfo syncInfo,
            List<Exception> exceptions,
            bool finalizeUnsyncNewDeletedItems = false)
        {
            return SynchronizeDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, syncInfo, exceptions, finalizeUnsyncNewDeletedItems);
        }

        /// <summary>Fetches page syncInfo.PageIndex of the type that tsi tracks.</summary>
        private async Task<ISynchronizationResult> ExecuteSynchronizePagedDataAsync(SynchronizationChannel synchronizationChannel,
            SynchronizeAction action,
            SynchronizationUserInfo synchronizationInfo,
            ChannelSyncInfo channelSyncInfo,
            TypeSyncInfo typeSyncInfo,
            SynchronizationInfo syncInfo,
            List<Exception> exceptions,
            List<ISynchronizationResult> results,
            bool finalizeUnsyncNewDeletedItems = false)
        {
            syncInfo.Mode = SynchronizationMode.FromServer.ToString();
            typeSyncInfo.LastSyncingPageIndex = syncInfo.PageIndex;
            if (typeSyncInfo.LastServerSyncingDate == null)
                typeSyncInfo.LastServerSyncingDate = syncInfo.LastSyncDate;

            ISynchronizationResult result = await ExecuteSynchronizeDataCoreAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, null, syncInfo, exceptions, finalizeUnsyncNewDeletedItems);
            if (result == null)
                return null;

            results.Add(result);
            typeSyncInfo.LastSyncedPageIndex = syncInfo.PageIndex;
            await StoreSynchronizationInfoAsync(synchronizationInfo);
            return result;
        }

        /// <summary>Ends a paged fetch: on success the channel's server dates advance; the outcome is published.</summary>
        private void FinalizePagedSync(bool success, ChannelSyncInfo channelSyncInfo, DateTime? syncingDate, DateTime? syncedDate,
            List<ISynchronizationResult> results, SynchronizationUserInfo synchronizationInfo, SynchronizationChannel synchronizationChannel,
            List<Exception> exceptions, bool finalizeUnsyncNewDeletedItems)
        {
            int fetched = results.Where(o => o != null && o.FetchedEntities != null).Sum(o => o.FetchedEntities.Count);
            channelSyncInfo.LastFetchedEntities = fetched;
            channelSyncInfo.TotalFetchedEntities = (channelSyncInfo.TotalFetchedEntities ?? 0) + fetched;

            if (success && (exceptions == null || exceptions.Count == 0))
            {
                channelSyncInfo.LastClientSyncedDate = DateTime.Now;
                if (syncingDate.HasValue)
                    channelSyncInfo.LastServerSyncingDate = syncingDate;
                if (syncedDate.HasValue)
                    channelSyncInfo.LastServerSyncedDate = syncedDate;
                channelSyncInfo.State = SynchronizationState.LastSyncSuccess;
                channelSyncInfo.LastSyncErrorMessage = string.Empty;
            }
            else
            {
                channelSyncInfo.State = SynchronizationState.LastSyncFailed;
                channelSyncInfo.LastSyncErrorMessage = exceptions != null && exceptions.Count > 0 ? AggregateErrorMessage(exceptions) : "Paged synchronization did not finish.";
            }

            // Waited for off the caller's thread: on the UI thread the store's continuation would wait for the thread that waits for it.
            Task.Run(() => StoreSynchronizationInfoAsync(synchronizationInfo)).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The next page of a smart-paged (PagingMode.Dynamic) channel, as planned from its first answer (SmartPagingPlan);
        /// null when no page is left (or in the other paging modes, which page type by type themselves). With a GET call
        /// type the page's entities come back (and are stored here); otherwise the page's answer as JSON bytes, which the
        /// caller parses with the channel's PrepareSynchronizationResult and stores.
        /// </summary>
        private async Task<List<object>> GetEntitiesFromSmartPagingAsync(SynchronizationChannel synchronizationChannel, LocalTypeQueryDefinition queryDefinition)
        {
            if (PagingMode != PagingMode.Dynamic)
                return null;

            SynchronizationInfo info;
            lock (_fetchInfos)
                _fetchInfos.TryGetValue(synchronizationChannel.Name, out info);
            SmartPagingPlan plan = info != null ? info.InternalTag as SmartPagingPlan : null;
            SmartPagingPlan.Page page = plan != null ? plan.Next() : null;
            if (page == null)
                return null;

            SynchronizationInfo pageInfo = new SynchronizationInfo
            {
                ChannelName = info.ChannelName,
                UserId = info.UserId,
                Tag = info.Tag,
                LastSyncDate = info.LastSyncDate,
                IncludeLastSyncDateRecords = info.IncludeLastSyncDateRecords,
                Mode = SynchronizationMode.FromServer.ToString(),
                SyncTypes = page.SyncType != null ? new List<string> { page.SyncType } : info.SyncTypes,
                PageIndex = page.PageIndex,
                PageSize = info.PageSize,
                ReturnSavedEntities = info.ReturnSavedEntities
            };

            ISynchronizationResult result = await SynchronizationRepository.SynchronizeData(new List<IEntity>(), pageInfo);
            if (result == null)
                throw new SynchronizationException(synchronizationChannel.Name + " channel : page " + page.PageIndex + " of "
                    + (page.SyncType ?? string.Join(",", info.SyncTypes ?? new List<string>())) + " could not be fetched.", null);

            List<object> fetched = result.FetchedEntities ?? new List<object>();
            Request request = synchronizationChannel.Request;
            if (request != null && request.ExtendedSettings != null && request.ExtendedSettings.Contains("CallType")
                && request.ExtendedSettings["CallType"] == "GET" && request.Method != RequestMethod.POST)
            {
                if (fetched.Count > 0)
                    LocalDataRepository.Commit(SynchronizationTypes, fetched);
                return fetched;
            }
            return new List<object> { System.Text.Encoding.UTF8.GetBytes(SerializePage(result)) };
        }

        /// <summary>A page's answer as the server's JSON: each fetched entity carries its "$type" (full type name).</summary>
        private static string SerializePage(ISynchronizationResult result)
        {
            Newtonsoft.Json.JsonSerializer serializer = Newtonsoft.Json.JsonSerializer.Create(new Newtonsoft.Json.JsonSerializerSettings
            {
                ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore
            });
            Newtonsoft.Json.Linq.JArray entities = new Newtonsoft.Json.Linq.JArray();
            foreach (object entity in result.FetchedEntities ?? new List<object>())
            {
                if (entity == null)
                    continue;
                Newtonsoft.Json.Linq.JObject item = Newtonsoft.Json.Linq.JObject.FromObject(entity, serializer);
                item.AddFirst(new Newtonsoft.Json.Linq.JProperty("$type", entity.GetType().FullName));
                entities.Add(item);
            }
            Newtonsoft.Json.Linq.JObject page = new Newtonsoft.Json.Linq.JObject
            {
                ["FetchedEntities"] = entities,
                ["TotalItemCount"] = result.TotalItemCount,
                ["LastSyncingDate"] = result.LastSyncingDate,
                ["LastSyncedDate"] = result.LastSyncedDate,
                ["LastSavingDate"] = result.LastSavingDate,
                ["LastSavedDate"] = result.LastSavedDate
            };
            return page.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>Adds the channel's types to the query definition, so the server is asked for those only.</summary>
        private void AddInclusionChannelToQueryDefinition(SynchronizationChannel synchronizationChannel, ChannelSyncInfo channelSyncInfo, LocalTypeQueryDefinition queryDefinition)
        {
            if (queryDefinition == null)
                return;
            foreach (Type type in synchronizationChannel.Types)
            {
                if (!queryDefinition.TypeQueries.ContainsKey(type.Name))
                    queryDefinition.TypeQueries[type.Name] = string.Empty;
            }
        }

        private IDictionary<string, string> BuildOptionalParameters(SynchronizationChannel synchronizationChannel, ChannelSyncInfo channelSyncInfo)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters["ChannelName"] = synchronizationChannel.Name;
            if (channelSyncInfo.LastServerSyncingDate.HasValue)
                parameters["LastSyncDate"] = channelSyncInfo.LastServerSyncingDate.Value.ToUniversalTime().ToString("o");
            return parameters;
        }

        #endregion

        #region Reporting

        private static string AggregateErrorMessage(List<Exception> exceptions)
        {
            return string.Join(Environment.NewLine, exceptions.Select(o => o.Message));
        }

        private void LogSynchronizationError(Exception exception, string source)
        {
            ILogService logService = ServiceProvider.GetService<ILogService>();
            if (logService != null)
                logService.GetLogger(GetType()).Error("SynchronizationService." + source, exception);
            else
                Tracer.Log("SynchronizationService", source + ": " + exception);
        }

        private void ShowSynchronizationStatus(SynchronizationChannel synchronizationChannel, string message, Exception exception = null)
        {
            if (!ShowStatus)
                return;
            OnShowSyncStatus("[" + synchronizationChannel.Name + "] " + message);
        }

        /// <summary>Shows a sync status message (when ShowStatus is on); the base writes it to the log.</summary>
        public virtual void OnShowSyncStatus(string message)
        {
            ILogService logService = ServiceProvider.GetService<ILogService>();
            if (logService != null)
                logService.GetLogger(GetType()).Info(message);
            else
                Tracer.Log("SynchronizationService", message);
        }

        /// <summary>Publishes the outcome of a run as a SynchronizedEvent on the UI thread.</summary>
        private void PublishEvent(ISynchronizationResult synchronizationResult)
        {
            synchronizationResult.ServiceName = GetType().FullName;
            ViewService.RunOnUIThread(() =>
            {
                EventAggregator.Default.Publish<SynchronizedEvent, ISynchronizationResult>(synchronizationResult);
            });
        }

        private class InlineViewService : IViewService
        {
            public static readonly InlineViewService Instance = new InlineViewService();

            public void RunOnUIThread(Action action) { action(); }
            public void RunOnBackgroundThread(Action action) { action(); }
            public void RunOnForegroundThread(Action action) { action(); }
            public void RunOnDispatcher(Action action) { action(); }
        }

        #endregion
    }
}
