// Stand-in for the Fensalix framework's ISynchronizationResult: written from its callers.
using System;
using System.Collections.Generic;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.Models
{
    public interface ISynchronizationResult
    {
        string ChannelName { get; set; }
        /// <summary>Full type name of the synchronization service that ran the channel.</summary>
        string ServiceName { get; set; }
        SynchronizeAction SynchronizeAction { get; set; }
        bool IsUserInitiated { get; set; }
        AggregateException Exception { get; set; }
        IList<IEntity> Entities { get; set; }
        List<object> FetchedEntities { get; set; }
        List<object> DeletedEntities { get; set; }
        EntityServerError Errors { get; set; }
        int TotalItemCount { get; set; }
        int TotalEntitiesToFetch { get; set; }
        int Pages { get; set; }
        List<object> IdReferences { get; set; }
        DateTime? LastSavedDate { get; set; }
        DateTime? LastSavingDate { get; set; }
        DateTime? LastSyncedDate { get; set; }
        DateTime? LastSyncingDate { get; set; }
        List<KeyMapping> KeyMappings { get; set; }
        List<PagingEntityModel> PagedEntities { get; set; }
        int PagedFetchesEntitiesCount { get; set; }
        double PagedPercentage { get; set; }
        string PagedType { get; set; }
        int PagedTotalPages { get; set; }
        Dictionary<string, object> LastIds { get; set; }
        Dictionary<string, object> LastKeys { get; set; }
    }
}
