// Stand-in for the Fensalix framework's SynchronizationChannel (a named group of entity types synchronized together): written from its callers.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework
{
    public class SynchronizationChannel
    {
        public SynchronizationChannel(string name, int priority)
        {
            Name = name;
            Priority = priority;
            Types = new Type[0];
            SynchronizationMode = SynchronizationMode.TwoWay;
            UserSpecific = true;
        }

        public string Name { get; private set; }
        public int Priority { get; set; }
        public Type[] Types { get; set; }
        public SynchronizationMode SynchronizationMode { get; set; }
        public SynchronizeAction Action { get; set; }
        public LocalTypeQueryDefinition QueryDefinition { get; set; }
        public bool AutoRetry { get; set; }
        public int CurrentRetry { get; set; }
        public int MaxRetry { get; set; } = 3;
        /// <summary>When true, the channel's sync state is kept per signed-in user; otherwise it is shared.</summary>
        public bool UserSpecific { get; set; }
        /// <summary>When true, the channel only sends its pending changes and fetches nothing.</summary>
        public bool DisableFetchData { get; set; }
        public bool? ReturnSavedEntities { get; set; }
        public int PageSize { get; set; }
        public DateTime? PendingChangesDate { get; set; }
        public ServerSyncConfiguration ServerSyncConfiguration { get; set; }
        public Request Request { get; set; }

        public bool IsPagingEnabled
        {
            get { return PageSize > 0; }
        }

        /// <summary>The service that runs this channel; subclasses pick another registered service.</summary>
        protected virtual ISynchronizationService SynchronizationService
        {
            get { return ServiceProvider.GetService<ISynchronizationService>(); }
        }

        public Task Start(SynchronizeAction action = SynchronizeAction.SyncData)
        {
            return SynchronizationService.Start(this, action);
        }

        public Task StartImmediately(SynchronizeAction action = SynchronizeAction.SyncData)
        {
            return SynchronizationService.StartImmediately(this, action);
        }

        public void Stop()
        {
            SynchronizationService.Stop(this);
        }

        public Task<IEnumerable<IEntity>> GetPendingChangesAsync()
        {
            return SynchronizationService.GetPendingChangesAsync(this);
        }

        /// <summary>
        /// Parses a raw page answer (JSON of a synchronization result) into a result; fetched entities become the types
        /// their "$type" names (the registered client's EntityTypeResolver, else the default one).
        /// </summary>
        public virtual SynchronizationResult PrepareSynchronizationResult(string syncMessage)
        {
            if (string.IsNullOrEmpty(syncMessage))
                return null;
            Intersoft.Fensalix.RestClient.IRestClient registered = Container.Current.CanResolve<Intersoft.Fensalix.RestClient.IRestClient>()
                ? Container.Current.Resolve<Intersoft.Fensalix.RestClient.IRestClient>() : ServiceProvider.GetService<Intersoft.Fensalix.RestClient.IRestClient>();
            var reader = new Intersoft.Fensalix.RestClient.RestClient
            {
                TypeResolver = (registered != null ? registered.TypeResolver : null) ?? new Intersoft.Fensalix.RestClient.EntityTypeResolver()
            };
            var serverResult = reader.Deserialize<Intersoft.Fensalix.Data.EntityModel.SynchronizationResult>(syncMessage);
            if (serverResult == null)
                return null;

            return new SynchronizationResult
            {
                FetchedEntities = serverResult.FetchedEntities ?? new List<object>(),
                DeletedEntities = serverResult.DeletedEntities ?? new List<object>(),
                Errors = serverResult.Errors,
                TotalItemCount = serverResult.TotalItemCount,
                LastSavedDate = serverResult.LastSavedDate,
                LastSavingDate = serverResult.LastSavingDate,
                LastSyncedDate = serverResult.LastSyncedDate,
                LastSyncingDate = serverResult.LastSyncingDate,
                KeyMappings = serverResult.KeyMappings
            };
        }
    }
}
