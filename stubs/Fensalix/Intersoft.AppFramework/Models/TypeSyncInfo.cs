// Stand-in for the Fensalix framework's TypeSyncInfo (paging state of one type in a channel): written from its callers.
using System;

namespace Intersoft.AppFramework.Models
{
    public class TypeSyncInfo
    {
        public string TypeName { get; set; }
        public int? TotalPages { get; set; }
        public int? LastSyncingPageIndex { get; set; }
        public int? LastSyncedPageIndex { get; set; }
        public int? LastFetchedEntities { get; set; }
        public int? TotalFetchedEntities { get; set; }
        public DateTime? LastServerSyncingDate { get; set; }
    }
}
