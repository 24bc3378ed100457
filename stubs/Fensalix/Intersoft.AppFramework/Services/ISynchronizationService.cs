// Stand-in for the Fensalix framework's ISynchronizationService: written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.Services
{
    public interface ISynchronizationService
    {
        Dictionary<string, SynchronizationChannel> SynchronizationChannels { get; }
        List<SynchronizationChannel> SynchronizationQueue { get; }
        List<SynchronizationChannel> ImmediateChannels { get; }
        List<SynchronizationChannel> PendingChannels { get; }
        List<SynchronizationChannel> RunningChannels { get; }
        Type[] SynchronizationTypes { get; set; }
        PagingMode PagingMode { get; set; }
        bool ShowStatus { get; set; }
        InvalidPendingChangesStrategy InvalidPendingChangesStrategy { get; set; }
        IEntityContainer EntityContainer { get; }

        void RegisterSynchronizationChannel(SynchronizationChannel synchronizationChannel);
        void UnregisterSynchronizationChannel(string name);
        void UnregisterSynchronizationChannel(SynchronizationChannel synchronizationChannel);
        SynchronizationChannel GetSynchronizationChannel(string name);

        Task Start(SynchronizationChannel synchronizationChannel, SynchronizeAction action = SynchronizeAction.SyncData);
        Task StartImmediately(SynchronizationChannel synchronizationChannel, SynchronizeAction action = SynchronizeAction.SyncData);
        void Stop(SynchronizationChannel synchronizationChannel);
        Task SynchronizeDataAsync(SynchronizeAction synchronizeAction = SynchronizeAction.SyncData, LocalTypeQueryDefinition queryDefinition = null);

        Task<IEnumerable<IEntity>> GetPendingChangesAsync(SynchronizationChannel synchronizationChannel);
        Task StorePendingChangesAsync(object item);
        Task RemovePendingChangesAsync(IEnumerable items);

        Task<SynchronizationUserInfo> GetSynchronizationInfoAsync();
        Task ClearSynchronizationInfoAsync();
        void ClearLastSyncDate(SynchronizationChannel synchronizationChannel);
        string GetCurrentUserId(SynchronizationChannel synchronizationChannel, IUser user);
    }
}
