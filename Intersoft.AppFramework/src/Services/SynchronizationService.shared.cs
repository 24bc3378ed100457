/*
 * Runs data synchronization between a local entity store and a remote server through named
 * synchronization channels. A run prepares server-side sync info for a channel, fetches data in
 * one pass, in fixed pages or in dynamically paged batches, and then makes a second pass for
 * pending local changes. The core pass keeps the channel's ChannelSyncInfo dates, fetched counts,
 * state and error text up to date and stores them before and after the server call. It then
 * publishes a SynchronizedEvent on the UI thread. Failures are gathered in a shared exception
 * list, which decides the final channel state and the error attached to the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Security;
namespace Intersoft.AppFramework.Services
{
    public partial class SynchronizationService : ISynchronizationService, IService
    {
        private static Object serializationLock = new object();

        /// <summary>
        /// Resolved from the container on every access when a registration exists. Otherwise one
        /// LocalDataRepository is created on first use and reused, so a registration added later
        /// takes over from the cached instance.
        /// </summary>
        public virtual ILocalDataRepository LocalDataRepository
        {
            get
            {
                if (Container.Current.CanResolve<ILocalDataRepository>())
                {
                    return Container.Current.Resolve<ILocalDataRepository>();
                }
                else
                {
                    if (_localDataRepository == null)
                    {
                        _localDataRepository = new LocalDataRepository();
                    }

                    return _localDataRepository;
                }
            }
        }

        /// <summary>
        /// Channels are keyed by Name, and a second channel with an already registered name is
        /// ignored, so the first registration wins.
        /// </summary>
        public void RegisterSynchronizationChannel(SynchronizationChannel synchronizationChannel)
        {
            if (!SynchronizationChannels.ContainsKey(synchronizationChannel.Name))
            {
                SynchronizationChannels.Add(synchronizationChannel.Name, synchronizationChannel);
            }
        }

        public bool ShowStatus
        {
            get; set;
        }

        /// <summary>
        /// Follows the same rule as LocalDataRepository: a container registration is used when
        /// present, otherwise a SynchronizationRestRepository built over EntityContainer is created
        /// once and cached.
        /// </summary>
        public virtual ISynchronizationRepository SynchronizationRepository
        {
            get
            {
                if (Container.Current.CanResolve<ISynchronizationRepository>())
                {
                    return Container.Current.Resolve<ISynchronizationRepository>();
                }
                else
                {
                    if (_synchronizationRepository == null)
                    {
                        _synchronizationRepository = new SynchronizationRestRepository(this.EntityContainer);
                    }

                    return _synchronizationRepository;
                }
            }
        }

        public Type[] SynchronizationTypes
        {
            get; set;
        }

        public PagingMode PagingMode
        {
            get; set;
        }

        /// <summary>
        /// With no query definition the default one is used. The action and query are written onto
        /// the channel returned by DefaultChannel before it is started, so they overwrite whatever
        /// that channel held.
        /// </summary>
        public Task SynchronizeDataAsync(SynchronizeAction synchronizeAction = SynchronizeAction.SyncData, LocalTypeQueryDefinition queryDefinition = null)
        {
            if (queryDefinition == null)
            {
                queryDefinition = DefaultQueryDefinition;
            }

            var startChannel = DefaultChannel;
            startChannel.Action = synchronizeAction;
            startChannel.QueryDefinition = queryDefinition;

            return StartImmediately(startChannel, synchronizeAction);
        }

        /// <summary>
        /// An unknown name leaves the registry unchanged.
        /// </summary>
        public void UnregisterSynchronizationChannel(string name)
        {
            var synchronizationChannel = GetSynchronizationChannel(name);
            if (synchronizationChannel != null)
            {
                UnregisterSynchronizationChannel(synchronizationChannel);
            }
        }

        /// <summary>
        /// Removal is by the channel's Name, so any registered channel with that name is removed,
        /// even if it is a different instance.
        /// </summary>
        public void UnregisterSynchronizationChannel(SynchronizationChannel synchronizationChannel)
        {
            if (SynchronizationChannels.ContainsKey(synchronizationChannel.Name))
            {
                SynchronizationChannels.Remove(synchronizationChannel.Name);
            }
        }

        /// <summary>
        /// The deletion commit runs inside a separate task. The returned task completes when
        /// CommitChanges returns, and an exception from it surfaces on await.
        /// </summary>
        public async Task RemovePendingChangesAsync(IEnumerable items)
        {
            await Task.Factory.StartNew(() =>
            {
                LocalDataRepository.CommitChanges(SynchronizationTypes, items, ModifiedState.Deleted);
            });
        }

        /// <summary>
        /// Commits one item over SynchronizationTypes without an explicit modified state, unlike
        /// the Deleted state used for removals.
        /// </summary>
        public async Task StorePendingChangesAsync(object item)
        {
            await Task.Factory.StartNew(() =>
            {
                LocalDataRepository.CommitChanges(SynchronizationTypes, item);
            });
        }

        /// <summary>
        /// Full run for one channel: a fetch phase, then a pending-changes phase. Both phases add
        /// to the same exceptions list, which the core pass reads to choose the final state.
        /// </summary>
        private async Task ExecuteSynchronizeDataAsync(SynchronizationChannel synchronizationChannel,
            SynchronizeAction action,
            SynchronizationUserInfo synchronizationInfo,
            UserSyncInfo userSyncInfo,
            ChannelSyncInfo channelSyncInfo,
            List<Exception> exceptions = null,
            bool finalizeUnsyncNewDeletedItems = false)
        {
            var syncInfo = PrepareSynchronizationInfo(synchronizationChannel, userSyncInfo, channelSyncInfo, true);

            ShowSynchronizationStatus(synchronizationChannel, String.Format("Fetching {0}...", synchronizationChannel.Name));
            // A positive PageSize selects paging. Dynamic mode uses the smart paging path, and any
            // other mode uses fixed pages. A PageSize of 0 or less does a single server fetch.
            if (synchronizationChannel.PageSize > 0)
            {
                if (PagingMode == PagingMode.Dynamic)
                {
                    await ExecuteSynchronizeSmartPagedDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, syncInfo, exceptions, finalizeUnsyncNewDeletedItems);
                }
                else
                {
                    await ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, syncInfo, exceptions, finalizeUnsyncNewDeletedItems);
                }
            }
            else
            {
                // The single fetch forces FromServer mode and sends no pending changes, so local
                // edits are left for the second phase.
                await ExecuteSynchronizeDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, null, syncInfo, exceptions, SynchronizationMode.FromServer, finalizeUnsyncNewDeletedItems);
            }

            ShowSynchronizationStatus(synchronizationChannel, String.Format("Retry synchronization {0}...", synchronizationChannel.Name));
            // The status text says retry because this phase resends local changes that the fetch
            // phase did not carry.
            PendingChangesResult pendingChangesResult = await PreparePendingChanges(synchronizationChannel, channelSyncInfo, exceptions);

            var items = pendingChangesResult.Items;
            if (items != null && items.Any())
            {
                // When there are pending items, they are sent only if the channel's last state is
                // None or LastSyncSuccess. After a failed fetch in this run, for example, the
                // items stay pending. With no items, the second pass still runs.
                if (channelSyncInfo.State == SynchronizationState.None || channelSyncInfo.State == SynchronizationState.LastSyncSuccess)
                {
                    await ExecuteSynchronizeDataAsync(synchronizationChannel, action, synchronizationInfo, userSyncInfo, channelSyncInfo, items, exceptions);
                }
            }
            else
            {
                await ExecuteSynchronizeDataAsync(synchronizationChannel, action, synchronizationInfo, userSyncInfo, channelSyncInfo, items, exceptions);
            }
        }

        /// <summary>
        /// Core pass for one channel and mode. It stamps client-side dates, marks the channel
        /// Synchronizing, calls the server, folds the result into channelSyncInfo, chooses success
        /// or failure from the exceptions list and publishes the result. Any exception is logged
        /// and rethrown.
        /// </summary>
        private async Task ExecuteSynchronizeDataAsync(SynchronizationChannel synchronizationChannel,
                SynchronizeAction action,
                SynchronizationUserInfo synchronizationInfo,
                ChannelSyncInfo channelSyncInfo,
                IEnumerable<IEntity> pendingChanges,
                Intersoft.Fensalix.Data.EntityModel.SynchronizationInfo syncInfo,
                List<Exception> exceptions = null,
                SynchronizationMode? synchronizationMode = null,
            bool finalizeUnsyncNewDeletedItems = false)
        {
            try
            {
                // A null mode falls back to the channel's own SynchronizationMode. The first phase
                // passes FromServer explicitly to override it.
                if (!synchronizationMode.HasValue)
                {
                    synchronizationMode = synchronizationChannel.SynchronizationMode;
                }

                syncInfo.Mode = synchronizationMode.ToString();

                if (synchronizationMode == SynchronizationMode.FromClient || synchronizationMode == SynchronizationMode.TwoWay)
                {
                    channelSyncInfo.LastClientSavingDate = DateTime.Now;
                }

                // The server is asked for changes since LastServerSyncingDate, so this date is the
                // resume point of the next fetch.
                if (synchronizationMode == SynchronizationMode.FromServer || synchronizationMode == SynchronizationMode.TwoWay)
                {
                    syncInfo.LastSyncDate = channelSyncInfo.LastServerSyncingDate;
                    channelSyncInfo.LastClientSyncingDate = DateTime.Now;
                }

                // The Synchronizing state is stored before the server call, so a run that never
                // finishes is left recorded as Synchronizing.
                channelSyncInfo.State = SynchronizationState.Synchronizing;

                await StoreSynchronizationInfoAsync(synchronizationInfo);

                var syncResult = await ExecuteSynchronizeDataCoreAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, pendingChanges, syncInfo, exceptions, finalizeUnsyncNewDeletedItems: finalizeUnsyncNewDeletedItems);

                // A null result skips all date and count updates, and the state stays
                // Synchronizing unless exceptions turn it into LastSyncFailed below.
                if (syncResult != null)
                {
                    if (synchronizationMode == SynchronizationMode.FromClient || synchronizationMode == SynchronizationMode.TwoWay)
                    {
                        channelSyncInfo.LastClientSavedDate = DateTime.Now;
                        channelSyncInfo.LastServerSavingDate = syncResult.LastSavingDate;
                        channelSyncInfo.LastServerSavedDate = syncResult.LastSavedDate;
                    }

                    if (synchronizationMode == SynchronizationMode.FromServer || synchronizationMode == SynchronizationMode.TwoWay)
                    {
                        channelSyncInfo.LastClientSyncedDate = DateTime.Now;

                        var total = syncResult.FetchedEntities.Count;

                        channelSyncInfo.LastFetchedEntities = total;

                        // A null running total counts as zero. For example, null then a fetch of
                        // 25 gives 25, and a further fetch of 10 gives 35.
                        if (channelSyncInfo.TotalFetchedEntities != null)
                            channelSyncInfo.TotalFetchedEntities += total;
                        else
                            channelSyncInfo.TotalFetchedEntities = total;

                        // The server dates advance only when no exception was collected in this
                        // run, so a failed run repeats its fetch window next time.
                        if (!exceptions.Any())
                        {
                            // With OnlySetLastSyncDateOnResult set, an empty fetch (total 0) keeps
                            // the previous resume date instead of moving it forward.
                            if (!OnlySetLastSyncDateOnResult || total > 0)
                                channelSyncInfo.LastServerSyncingDate = syncResult.LastSyncingDate;

                            channelSyncInfo.LastServerSyncedDate = syncResult.LastSyncedDate;
                        }
                    }

                    // Success is set here even when exceptions exist. The exception branch below
                    // then overrides it with LastSyncFailed.
                    channelSyncInfo.LastSyncErrorMessage = string.Empty;
                    channelSyncInfo.State = SynchronizationState.LastSyncSuccess;
                }

                // A placeholder result lets the event below be published even when the server call
                // returned nothing.
                if (syncResult == null)
                {
                    syncResult = new SynchronizationResult
                    {
                        FetchedEntities = new List<object>()
                    };
                }

                syncResult.ChannelName = synchronizationChannel.Name;
                syncResult.SynchronizeAction = action;
                syncResult.IsUserInitiated = action == SynchronizeAction.SyncDataUserInitiated;

                // Clearing PendingChangesDate here happens whether the pass succeeded or failed.
                synchronizationChannel.PendingChangesDate = null;

                try
                {
                    // The failed state and the aggregated error text are stored before the
                    // exception is built, so the stored info matches what listeners receive.
                    if (exceptions.Count > 0)
                    {
                        channelSyncInfo.State = SynchronizationState.LastSyncFailed;

                        channelSyncInfo.LastSyncErrorMessage = AggregateErrorMessage(exceptions);

                        await StoreSynchronizationInfoAsync(synchronizationInfo);

                        // Server-side error details come only from the first collected exception,
                        // and only when its inner exception is a SynchronizationException.
                        var synchronizationError = exceptions.First().InnerException as SynchronizationException;

                        if (synchronizationError != null && synchronizationError.ServerException != null)
                        {
                            syncResult.Errors = synchronizationError.ServerException;
                        }

                        syncResult.Exception = new AggregateException("One or more errors have occurred during data synchronization.", exceptions.AsEnumerable());
                        ShowSynchronizationStatus(synchronizationChannel, String.Format("Error: {0}", syncResult.Exception.InnerExceptions[0].Message), syncResult.Exception);

                    }
                    else
                    {
                        await StoreSynchronizationInfoAsync(synchronizationInfo);

                        // A successful pass resets the retry counter for auto-retrying channels,
                        // so the next failure starts counting from zero.
                        if (synchronizationChannel.AutoRetry)
                        {
                            synchronizationChannel.CurrentRetry = 0;
                        }

                        ShowSynchronizationStatus(synchronizationChannel,
                            String.Format("{0} Synchronization done, fetched entities: {1}, deleted entities :{2}",
                                syncResult.ChannelName,
                                syncResult.FetchedEntities.Count(),
                                syncResult.DeletedEntities.Count())
                            );
                    }
                }
                catch (Exception ex)
                {
                    // This inner handler tags errors from the status step. Because it rethrows,
                    // the outer handler logs the same exception again under its own tag.
                    LogSynchronizationError(ex, "ExecuteSynchronizeDataAsync - Show Status");
                    throw;
                }

                // The event is published for success and failure alike. Listeners tell them apart
                // through the result's Exception.
                PublishEvent(syncResult);
            }
            catch (Exception ex)
            {
                LogSynchronizationError(ex, "ExecuteSynchronizeDataAsync");
                throw;
            }
         }

        /// <summary>
        /// Sets paged progress on the result and publishes it on the UI thread. The percentage is
        /// the ceiling of start plus the range share of fetched items. For example, start 20, range
        /// 50, 30 of 100 fetched gives ceil(20 + 15) = 35. If totalItemCount or totalPages is 0,
        /// the percentage stays 0.
        /// </summary>
        private void PublishPagedProgress(ISynchronizationResult synchronizationResult, int fetchedEntitiesCount, int totalItemCount, int totalPages, double rangePercentage, double startPercentage)
        {
            double progressPercentage = 0;

            if (totalItemCount > 0 && totalPages > 0)
            {
                progressPercentage = Math.Ceiling(startPercentage + (rangePercentage * fetchedEntitiesCount / totalItemCount));
            }

            synchronizationResult.PagedFetchesEntitiesCount = fetchedEntitiesCount;
            synchronizationResult.PagedPercentage = progressPercentage;

            // PagedType is the type name of the first fetched entity only, so a mixed page is
            // labelled by its first item.
            if (synchronizationResult.FetchedEntities != null && synchronizationResult.FetchedEntities.Count > 0)
            {
                synchronizationResult.PagedType = synchronizationResult.FetchedEntities.First().GetType().Name;
            }

            ViewService.RunOnUIThread(() =>
            {
                EventAggregator.Default.Publish<SynchronizedEvent, ISynchronizationResult>(synchronizationResult);
            });
        }

        /// <summary>
        /// Dynamic paging: fetches the first batch through the repository, commits it locally and
        /// publishes progress. It then pulls one further batch per remaining id reference until
        /// each is consumed, a fetch returns null, or a batch cannot be parsed. Only the first
        /// batch's result is returned.
        /// </summary>
        private async Task<ISynchronizationResult> ExecuteSynchronizeDataAsyncFromSmartPaging(SynchronizationChannel synchronizationChannel,
            SynchronizeAction action,
            SynchronizationUserInfo synchronizationInfo,
            ChannelSyncInfo channelSyncInfo,
            IEnumerable<IEntity> pendingChanges,
            Intersoft.Fensalix.Data.EntityModel.SynchronizationInfo syncInfo,
            List<Exception> exceptions,
            List<ISynchronizationResult> pagedSynchronizationResults = null,
            bool finalizeUnsyncNewDeletedItems = false)
        {
            try
            {
                // The server sync configuration is pushed only when a server reference resolver is
                // registered in the container.
                if (Container.Current.CanResolve<IServerSyncReferenceResolver>())
                {
                    SynchronizationRepository.SetSyncConfiguration(synchronizationChannel.ServerSyncConfiguration);
                }

                var queryDefinition = synchronizationChannel.QueryDefinition ?? DefaultQueryDefinition;

                AddInclusionChannelToQueryDefinition(synchronizationChannel, channelSyncInfo, queryDefinition);

                var optionalParameters = BuildOptionalParameters(synchronizationChannel, channelSyncInfo);

                // The request is set on the shared repository before any call, because the later
                // batch fetches depend on it.
                SynchronizationRepository.SetRequest(synchronizationChannel.Request);

                var synchronizationChannelName = synchronizationChannel.Name;


                // Only the two sync actions do any work. Every other action falls through and the
                // method returns null.
                switch (action)
                {
                    case SynchronizeAction.SyncData:
                    case SynchronizeAction.SyncDataUserInitiated:
                        // With paging enabled, the first call sends all local commits with the
                        // page size instead of the pendingChanges argument.
                        ISynchronizationResult synchronizationResult =
                                (synchronizationChannel.IsPagingEnabled) ?
                            await SynchronizationRepository.SynchronizeDataAsync(
                                        synchronizationChannelName,
                                        synchronizationChannel.PageSize,
                                        LocalDataRepository.GetAllCommits(SynchronizationTypes),
                                        syncInfo,
                                        queryDefinition,
                                        optionalParameters) :
                            await SynchronizationRepository.SynchronizeDataAsync(
                                        synchronizationChannelName,
                                        pendingChanges,
                                        syncInfo,
                                        queryDefinition,
                                        optionalParameters);

                        // The result is added before the null check, so the list can hold a null
                        // entry.
                        pagedSynchronizationResults.Add(synchronizationResult);

                        if (synchronizationResult != null)
                        {
                            var totalPages = 0;
                            // Decimal division keeps the ceiling exact. For example, 250 entities
                            // at a page size of 100 gives ceil(2.5) = 3 pages. With no id
                            // references, the page count stays 0.
                            if ((synchronizationResult.TotalEntitiesToFetch > 0) && (synchronizationResult.IdReferences.Count != 0))
                            {
                                var totalEntitiesToFetch = (decimal)synchronizationResult.TotalEntitiesToFetch;
                                totalPages = (int)Math.Ceiling(totalEntitiesToFetch / synchronizationChannel.PageSize);
                            }

                            synchronizationResult.PagedTotalPages = totalPages;

                            if (synchronizationResult.FetchedEntities != null && synchronizationResult.FetchedEntities.Count > 0)
                            {
                                LocalDataRepository.Commit(SynchronizationTypes, synchronizationResult.FetchedEntities);

                                var entitiesCount = synchronizationResult.FetchedEntities.Count;

                                // Progress here is based on Pages times PageSize as the item
                                // total.
                                PublishPagedProgress(synchronizationResult, entitiesCount,
                                        synchronizationResult.Pages * synchronizationChannel.PageSize, 0, 0, 0);

                                var currentPage = 1;

                                // The number of id references sets how many batches are fetched.
                                // The first batch counts as page 1, so a result with 4 references
                                // triggers up to three more fetches.
                                while (currentPage < synchronizationResult.IdReferences.Count)
                                {
                                    // No page index is passed, so which batch comes back depends
                                    // on the repository and the channel query.
                                    var entities = await GetEntitiesFromSmartPagingAsync(synchronizationChannel, queryDefinition);

                                    if (entities != null)
                                    {
                                        var entitiesResultCount = entities.Count;
                                        if (entitiesResultCount > 0)
                                        {
                                            var progressPercentage = 0.0;

                                            SynchronizationResult currentSynchronizationResult = null;

                                            // With a GET call type on a non-POST request, the page
                                            // arrives as entities, so the last ids and keys per
                                            // type are taken straight from them. For each type
                                            // name the last entity's id and key are kept.
                                            if (synchronizationChannel.Request != null &&
                                                synchronizationChannel.Request.ExtendedSettings != null &&
                                                synchronizationChannel.Request.ExtendedSettings.Contains("CallType") &&
                                                synchronizationChannel.Request.ExtendedSettings["CallType"] == "GET" &&
                                                synchronizationChannel.Request.Method != RequestMethod.POST)
                                            {
                                                currentSynchronizationResult = new SynchronizationResult()
                                                {
                                                    LastIds = entities.Cast<IEntity>().GroupBy(i => i.GetType().Name).ToDictionary(g => g.Key, g => g.Last().Id),
                                                    LastKeys = entities.Cast<IEntity>().GroupBy(i => i.GetType().Name).ToDictionary(g => g.Key, g => g.Last().Key),
                                                    FetchedEntities = entities
                                                };
                                            }
                                            else
                                            {
                                                // Outside the GET case, the first element is taken
                                                // as a UTF-8 payload, and the whole batch is parsed
                                                // from it.
                                                string syncMessage = System.Text.Encoding.UTF8.GetString(entities[0] as byte[], 0,
                                                    (entities[0] as byte[]).Length);
                                                // The channel's own parser is tried first. Any
                                                // exception from it falls back to the repository's
                                                // generic parser.
                                                try
                                                {
                                                    currentSynchronizationResult =
                                                        synchronizationChannel.PrepareSynchronizationResult(syncMessage);
                                                }
                                                catch (System.Exception)
                                                {
                                                    currentSynchronizationResult =
                                                        SynchronizationRepository.PrepareSynchronizationResult(
                                                            syncMessage);
                                                }

                                                // Only the raw-payload path commits here. Entities
                                                // in the GET path are published but not committed in
                                                // this loop.
                                                if (currentSynchronizationResult != null &&
                                                    currentSynchronizationResult.FetchedEntities != null &&
                                                    currentSynchronizationResult.FetchedEntities.Count > 0)
                                                {
                                                    LocalDataRepository.Commit(SynchronizationTypes,
                                                        currentSynchronizationResult.FetchedEntities);
                                                }
                                            }

                                            if (currentSynchronizationResult != null)
                                            {
                                                entitiesCount = currentSynchronizationResult.FetchedEntities.Count;

                                                PublishPagedProgress(currentSynchronizationResult, entitiesCount,
                                                    currentSynchronizationResult.Pages * synchronizationChannel.PageSize, 0, 0,
                                                    progressPercentage);
                                                currentPage++;
                                            }
                                            else
                                            {
                                                // An unparseable batch is recorded as an exception
                                                // and ends paging. The caller then marks the channel
                                                // LastSyncFailed.
                                                exceptions.Add(new InvalidDataException(
                                                    "Invalid Data Returned From The Service! Please contact the service provider!"));
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A null batch publishes zero progress on the first result
                                        // and stops the loop without recording an error.
                                        PublishPagedProgress(synchronizationResult, 0, 0, 0, 0, 0);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // An empty first batch publishes zero fetched items against the
                                // expected total, and no further batches are requested.
                                PublishPagedProgress(synchronizationResult, 0, synchronizationResult.Pages * synchronizationChannel.PageSize, 0, 0, 0);
                            }

                            synchronizationResult.PagedTotalPages = totalPages;
                        }

                        return synchronizationResult;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSynchronizationError(ex, "ExecuteSynchronizeDataAsyncFromSmartPaging");
                throw;
            }
            // Reached only for actions other than the two sync actions.
            return null;
        }

        /// <summary>
        /// Entry point for Dynamic paging mode. It gives each run a new result list, and it logs
        /// and rethrows any exception.
        /// </summary>
        private async Task ExecuteSynchronizeSmartPagedDataAsync(SynchronizationChannel synchronizationChannel,
                SynchronizeAction action,
                SynchronizationUserInfo synchronizationInfo,
                ChannelSyncInfo channelSyncInfo,
            Intersoft.Fensalix.Data.EntityModel.SynchronizationInfo syncInfo,
                List<Exception> exceptions,
            bool finalizeUnsyncNewDeletedItems = false)
        {
            try
            {
                List<ISynchronizationResult> pagedSynchronizationResults = new List<ISynchronizationResult>();

                await ExecuteSynchronizeDataAsyncFromSmartPaging(synchronizationChannel, action,
                    synchronizationInfo, channelSyncInfo, null, syncInfo, exceptions, pagedSynchronizationResults, finalizeUnsyncNewDeletedItems);
            }
            catch (Exception ex)
            {
                LogSynchronizationError(ex, "ExecuteSynchronizeSmartPagedDataAsync");
                throw;
            }
        }
    }
}
