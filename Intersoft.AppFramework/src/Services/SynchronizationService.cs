using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Helpers;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Threading;
using Microsoft.Threading.Tasks;

namespace Intersoft.AppFramework.Services
{
    public partial class SynchronizationService : ISynchronizationService, IService
    {
#if !WINDOWS_UWP
        private async Task SynchronizeDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo, ChannelSyncInfo channelSyncInfo, SynchronizationInfo syncInfo, List<Exception> exceptions, bool finalizeUnsyncNewDeletedItems)
        {
            bool success = true;
            DateTime? syncingDate = null;
            DateTime? syncedDate = null;

            syncInfo.Mode = SynchronizationMode.FromServer.ToString();

            List<ISynchronizationResult> results = new List<ISynchronizationResult>();
            ISynchronizationResult result = await ExecuteSynchronizeDataAsyncFromSmartPaging(
                synchronizationChannel,
                action,
                synchronizationInfo,
                channelSyncInfo,
                null,
                syncInfo,
                exceptions,
                results,
                finalizeUnsyncNewDeletedItems
                );

            syncingDate = result.LastSyncingDate;
            List<Type> pagedItems = new List<Type>();
            Type[] types = synchronizationChannel.Types;
            for (int i = 0; i < types.Length; i++)
            {
                Type type = types[i];
                if (result.PagedEntities == null || result.PagedEntities.FirstOrDefault(o => o.Type == type.FullName) == null)
                {
                    TypeSyncInfo tsi = channelSyncInfo.GetTypeSyncInfo(type.Name);

                    tsi.TotalPages = 1;
                    tsi.LastSyncingPageIndex = null;
                    tsi.LastSyncedPageIndex = null;
                    tsi.TotalPages = null;

                    if (result.FetchedEntities != null)
                        tsi.LastFetchedEntities = result.FetchedEntities.Where(o => o.GetType().Name == type.Name).Count();

                    if (tsi.TotalFetchedEntities.HasValue)
                        tsi.TotalFetchedEntities = tsi.TotalFetchedEntities.Value + tsi.LastFetchedEntities;

                    await StoreSynchronizationInfoAsync(synchronizationInfo);
                }
            }

            if (ProgressiveSavePagedSync && result != null && result.FetchedEntities != null && result.FetchedEntities.Any())
            {
                try
                {
                    List<object> addedEntities = new List<object>();
                    
                    await FinalizeSynchronizationResult(result, exceptions);

                    await LocalDataRepository.FinalizeSynchronizationAsync(addedEntities, result.FetchedEntities);
                }
                catch (Exception e)
                {
                    exceptions.Add(e);
                }
            }

            if (result.PagedEntities != null && result.PagedEntities.Count > 0)
            {
                foreach (PagingEntityModel entity in result.PagedEntities)
                {
                    Type type = synchronizationChannel.Types.FirstOrDefault(o => o.FullName == entity.Type);
                    if (type != null)
                        pagedItems.Add(type);
                }

                int index = -1;
                double all = 0;
                double percent = 100 / (double)pagedItems.Count();

                foreach (var pagedItem in pagedItems)
                {
                    index = index + 1;
                    all = (100 * (index) / pagedItems.Count());

                    TypeSyncInfo tsi = channelSyncInfo.GetTypeSyncInfo(pagedItem.Name);

                    syncInfo.PageIndex = 0;
                    syncInfo.SyncTypes = new List<string> { pagedItem.Name };
                    if (tsi.LastSyncingPageIndex == null)
                        syncInfo.LastSyncDate = channelSyncInfo.LastServerSyncingDate;
                    else
                    {
                        syncInfo.LastSyncDate = tsi.LastServerSyncingDate;
                        syncInfo.IncludeLastSyncDateRecords = true;
                    }

                    result = await ExecuteSynchronizePagedDataAsync(
                        synchronizationChannel,
                        action,
                        synchronizationInfo,
                        channelSyncInfo,
                        tsi,
                        syncInfo,
                        exceptions,
                        results,
                        finalizeUnsyncNewDeletedItems
                    );

                    if (result == null)
                    {
                        success = false;
                        break;
                    }

                    result.PagedType = pagedItem.Name;

                    syncingDate = result.LastSyncingDate;
                    syncedDate = result.LastSyncedDate;

                    int total = result.TotalItemCount;
                    int totalPages = (int)Math.Ceiling(total / (double)syncInfo.PageSize);
                    tsi.TotalPages = totalPages;

                    int fetched = result.FetchedEntities.Count;

                    syncInfo.PageIndex++;

                    if (ProgressiveSavePagedSync)
                    {
                        try
                        {
                            List<object> addedEntities = new List<object>();
                            
                            await FinalizeSynchronizationResult(result, exceptions);

                            await LocalDataRepository.FinalizeSynchronizationAsync(addedEntities, result.FetchedEntities);
                        }
                        catch (Exception e)
                        {
                            exceptions.Add(e);
                        }
                    }

                    PublishPagedProgress(result, fetched, total, totalPages, percent, all);

                    while (syncInfo.PageIndex < totalPages)
                    {
                        result = await ExecuteSynchronizePagedDataAsync(
                            synchronizationChannel,
                            action,
                            synchronizationInfo,
                            channelSyncInfo,
                            tsi,
                            syncInfo,
                            exceptions,
                            results,
                            finalizeUnsyncNewDeletedItems
                        );

                        if (result == null)
                        {
                            success = false;
                            break;
                        }

                        syncingDate = result.LastSyncingDate;
                        syncedDate = result.LastSyncedDate;
                        fetched += result.FetchedEntities.Count;

                        syncInfo.PageIndex++;

                        if (ProgressiveSavePagedSync)
                        {
                            try
                            {
                                List<object> addedEntities = new List<object>();
                                
                                await FinalizeSynchronizationResult(result, exceptions);

                                await LocalDataRepository.FinalizeSynchronizationAsync(addedEntities, result.FetchedEntities);
                            }
                            catch (Exception e)
                            {
                                exceptions.Add(e);
                            }
                        }

                        PublishPagedProgress(result, fetched, total, totalPages, percent, all);
                    }

                    if (!success)
                        break;

                    tsi.LastSyncingPageIndex = null;
                    tsi.LastSyncedPageIndex = null;
                    tsi.TotalPages = null;
                    tsi.LastFetchedEntities = fetched;
                    if (tsi.TotalFetchedEntities == null)
                        tsi.TotalFetchedEntities = fetched;
                    else
                        tsi.TotalFetchedEntities = tsi.TotalFetchedEntities.Value + fetched;

                    await StoreSynchronizationInfoAsync(synchronizationInfo);
                }
            }
            else if (exceptions != null && exceptions.Count > 0)
            {
                success = false;
            }

            FinalizePagedSync(success, channelSyncInfo, syncingDate, syncedDate, results, synchronizationInfo, synchronizationChannel, exceptions, finalizeUnsyncNewDeletedItems);
        }
#endif
    }
}
