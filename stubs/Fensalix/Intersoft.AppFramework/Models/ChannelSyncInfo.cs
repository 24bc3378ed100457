// Stand-in for the Fensalix framework's ChannelSyncInfo (what a user's channel last synchronized): written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.AppFramework.Models
{
    public class ChannelSyncInfo
    {
        public ChannelSyncInfo()
        {
            Types = new List<TypeSyncInfo>();
        }

        public string ChannelName { get; set; }
        public SynchronizationState State { get; set; }
        public string LastSyncErrorMessage { get; set; }
        public DateTime? LastClientSavingDate { get; set; }
        public DateTime? LastClientSavedDate { get; set; }
        public DateTime? LastServerSavingDate { get; set; }
        public DateTime? LastServerSavedDate { get; set; }
        public DateTime? LastClientSyncingDate { get; set; }
        public DateTime? LastClientSyncedDate { get; set; }
        public DateTime? LastServerSyncingDate { get; set; }
        public DateTime? LastServerSyncedDate { get; set; }
        public int? LastFetchedEntities { get; set; }
        public int? TotalFetchedEntities { get; set; }
        public List<TypeSyncInfo> Types { get; set; }

        /// <summary>Returns the paging state of the named type, adding it the first time.</summary>
        public TypeSyncInfo GetTypeSyncInfo(string typeName)
        {
            TypeSyncInfo info = Types.FirstOrDefault(o => o.TypeName == typeName);
            if (info == null)
            {
                info = new TypeSyncInfo { TypeName = typeName };
                Types.Add(info);
            }
            return info;
        }
    }
}
