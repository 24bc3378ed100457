using Intersoft.Fensalix.ComponentModel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Fensalix.Data.EntityModel
{
    /// <summary>
    /// This class represents the information required for the synchronization process.
    /// </summary>
    public class SynchronizationInfo
    {
        /// <summary>
        /// The value is serialized as a UTC date and time, so callers should supply UTC to avoid a
        /// shift on the wire.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? LastSyncDate { get; set; }
        public object UserId { get; set; }
        public object Tag { get; set; }
        public List<string> SyncTypes { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public string Mode { get; set; }
        public bool IncludeLastSyncDateRecords { get; set; }
        /// <summary>
        /// Marked IgnoreDataMember, so it stays on the client and is never sent with the request.
        /// </summary>
        [IgnoreDataMember]
        public object InternalTag { get; set; }
        public string ChannelName { get; set; }
        /// <summary>
        /// Not serialized; it remains on the client with the request object.
        /// </summary>
        [IgnoreDataMember]
        public bool? ReturnSavedEntities { get; set; }
    }

    /// <summary>
    /// This class represents the information required for the updation of the fetched data.
    /// </summary>
    public class SaveConfig
    {
        /// <summary>
        /// One entry per entity type, naming the columns to write when fetched data is saved.
        /// </summary>
        public List<TypeConfig> TypeConfigs { get; set; }
    }

    /// <summary>
    /// This class represents the type configuration which contains the list of properties to be updated on the entities.
    /// </summary>
    public class TypeConfig
    {
        public string Name { get; set; }
        public List<string> UpdateColumns { get; set; }
    }

    public class SynchronizationRequest : SaveRequest
    {
        /// <summary>
        /// SynchronizationInfo is created up front so callers can set its fields without a null
        /// check; SaveConfig stays null unless assigned.
        /// </summary>
        public SynchronizationRequest()
        {
            this.SynchronizationInfo = new SynchronizationInfo();
        }

        public SynchronizationInfo SynchronizationInfo { get; set; }

        public SaveConfig SaveConfig { get; set; }
    }
}
