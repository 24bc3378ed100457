// Stand-in for the Fensalix framework's app-level SynchronizationResult: written from its callers.
using System;
using System.Collections.Generic;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.Models
{
    public class SynchronizationResult : ISynchronizationResult
    {
        public SynchronizationResult()
        {
            Entities = new List<IEntity>();
            FetchedEntities = new List<object>();
            DeletedEntities = new List<object>();
            IdReferences = new List<object>();
            PagedEntities = new List<PagingEntityModel>();
        }

        public string ChannelName { get; set; }
        public string ServiceName { get; set; }
        public SynchronizeAction SynchronizeAction { get; set; }
        public bool IsUserInitiated { get; set; }
        public AggregateException Exception { get; set; }
        public IList<IEntity> Entities { get; set; }
        public List<object> FetchedEntities { get; set; }
        public List<object> DeletedEntities { get; set; }
        public EntityServerError Errors { get; set; }
        public int TotalItemCount { get; set; }
        public int TotalEntitiesToFetch { get; set; }
        public int Pages { get; set; }
        public List<object> IdReferences { get; set; }
        public DateTime? LastSavedDate { get; set; }
        public DateTime? LastSavingDate { get; set; }
        public DateTime? LastSyncedDate { get; set; }
        public DateTime? LastSyncingDate { get; set; }
        public List<KeyMapping> KeyMappings { get; set; }
        public List<PagingEntityModel> PagedEntities { get; set; }
        public int PagedFetchesEntitiesCount { get; set; }
        public double PagedPercentage { get; set; }
        public string PagedType { get; set; }
        public int PagedTotalPages { get; set; }
        public Dictionary<string, object> LastIds { get; set; }
        public Dictionary<string, object> LastKeys { get; set; }
    }
}
