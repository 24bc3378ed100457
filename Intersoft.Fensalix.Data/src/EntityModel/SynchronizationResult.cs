/*
 * Carries the outcome of a synchronization round on top of the save result: the fetched entities,
 * several sync and save timestamps, a total item count and per-type counts as PagingEntityModel
 * entries.
 */
using Intersoft.Fensalix.ComponentModel;
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data.EntityModel
{   
    public class PagingEntityModel
    {
        public string Type { get; set; }
        public int Count { get; set; }
    }

    public class SynchronizationResult : SaveResult
    {
        public List<object> FetchedEntities { get; set; }

        public DateTime? LastSyncedDate { get; set; }

        public DateTime? LastSavedDate { get; set; }

        public DateTime? LastSavingDate { get; set; }

        public DateTime? LastSyncingDate { get; set; }
        
        public int TotalItemCount { get; set; }

        public List<PagingEntityModel> PagedEntities { get; set; }
    }
}
