using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

using NEW = System;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// Represents a row in the MobileAppUpdateHistory table.
    /// </summary>
    public class MobileAppUpdateHistory : EntityBase
	{
    
        /// <summary>
        /// Identifies the <see cref="MobileAppUpdateHistoryId"/> property.
        /// </summary>
        public static EntityProperty MobileAppUpdateHistoryIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, Guid>("MobileAppUpdateHistoryId", false, true));
        
        /// <summary>
        /// Identifies the <see cref="MobileAppUpdateId"/> property.
        /// </summary>
        public static EntityProperty MobileAppUpdateIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, Guid>("MobileAppUpdateId", false, false, false, "MobileAppUpdate"));
        
        /// <summary>
        /// Identifies the <see cref="StoreId"/> property.
        /// </summary>
        public static EntityProperty StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, Guid>("StoreId", false));
        
        /// <summary>
        /// Identifies the <see cref="RegisterId"/> property.
        /// </summary>
        public static EntityProperty RegisterIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, Guid>("RegisterId", false));
        
        /// <summary>
        /// Identifies the <see cref="Date"/> property.
        /// </summary>
        public static EntityProperty DatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, DateTime>("Date", false));
        
        /// <summary>
        /// Identifies the <see cref="DownloadRequested"/> property.
        /// </summary>
        public static EntityProperty DownloadRequestedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, NEW::DateTime?>("DownloadRequested", true));
        
        /// <summary>
        /// Identifies the <see cref="DownloadCompleted"/> property.
        /// </summary>
        public static EntityProperty DownloadCompletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, NEW::DateTime?>("DownloadCompleted", true));
        
        /// <summary>
        /// Identifies the <see cref="InstallDate"/> property.
        /// </summary>
        public static EntityProperty InstallDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, NEW::DateTime?>("InstallDate", true));
        
        /// <summary>
        /// Identifies the <see cref="CreatedDate"/> property.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, DateTime>("CreatedDate", false));
        
        /// <summary>
        /// Identifies the <see cref="CreatedBy"/> property.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, string>("CreatedBy", false));
        
        /// <summary>
        /// Identifies the <see cref="ModifiedDate"/> property.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, DateTime>("ModifiedDate", false));
        
        /// <summary>
        /// Identifies the <see cref="ModifiedBy"/> property.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, string>("ModifiedBy", false));
        
        /// <summary>
        /// Identifies the <see cref="IsDeleted"/> property.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, bool>("IsDeleted", false));
        
        /// <summary>
        /// Identifies the <see cref="Properties"/> property.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdateHistory, string>("Properties", false));
        
        /// <summary>
        /// Identifies the <see cref="MobileAppUpdate"/> property.
        /// </summary>
        public static EntityProperty MobileAppUpdatePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<MobileAppUpdateHistory, CommerceSystem.MobileAppUpdate>("MobileAppUpdate", false));


        /// <summary>
        /// Runs before the first history is created or loaded so the link to MobileAppUpdate is
        /// registered in time.
        /// </summary>
        static MobileAppUpdateHistory()
        {
            // Shared with the other two types; whichever type loads first triggers it.
            _Initialize();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="MobileAppUpdateHistory"/>.
        /// </summary>
        public MobileAppUpdateHistory()
		{

		}


        /// <summary>
        /// Gets or sets the value of MobileAppUpdateHistoryId.
        /// </summary>
        [PrimaryKey]
        public Guid MobileAppUpdateHistoryId
        {
            // Primary key; Guid.Empty until assigned, as nothing here generates one.
            get { return (Guid)(this.GetValue(MobileAppUpdateHistoryIdPropertyMetadata)); }
            set { this.SetValue(MobileAppUpdateHistoryIdPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of MobileAppUpdateId.
        /// </summary>
        [ForeignKey(typeof(CommerceSystem.MobileAppUpdate), "MobileAppUpdateId", "MobileAppUpdate", Name="FK__MobileApp__Mobil__084B3915")]
        public Guid MobileAppUpdateId
        {
            // Foreign key to MobileAppUpdate.MobileAppUpdateId; the metadata pairs it with the
            // MobileAppUpdate navigation property.
            get { return (Guid)(this.GetValue(MobileAppUpdateIdPropertyMetadata)); }
            set { this.SetValue(MobileAppUpdateIdPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of StoreId.
        /// </summary>
        public Guid StoreId
        {
            // A plain Guid with no foreign key or navigation property, so no link to a store
            // record is made or checked here.
            get { return (Guid)(this.GetValue(StoreIdPropertyMetadata)); }
            set { this.SetValue(StoreIdPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of RegisterId.
        /// </summary>
        public Guid RegisterId
        {
            // Like StoreId, a plain Guid with no declared relation; together with StoreId and
            // MobileAppUpdateId it identifies which register the record is for, but no uniqueness
            // is enforced here.
            get { return (Guid)(this.GetValue(RegisterIdPropertyMetadata)); }
            set { this.SetValue(RegisterIdPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of Date.
        /// </summary>
        public DateTime Date
        {
            // Non-nullable, unlike the three step times below, so it always holds a value,
            // DateTime.MinValue if never set.
            get { return (DateTime)(this.GetValue(DatePropertyMetadata)); }
            set { this.SetValue(DatePropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of DownloadRequested.
        /// </summary>
        public NEW::DateTime? DownloadRequested
        {
            // Registered with true as its second argument, as are the other two nullable times;
            // null means the request step has not been recorded.
            get { return (NEW::DateTime?)(this.GetValue(DownloadRequestedPropertyMetadata)); }
            set { this.SetValue(DownloadRequestedPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of DownloadCompleted.
        /// </summary>
        public NEW::DateTime? DownloadCompleted
        {
            // Null until the download is recorded as finished; nothing here requires
            // DownloadRequested to be set first or to be earlier.
            get { return (NEW::DateTime?)(this.GetValue(DownloadCompletedPropertyMetadata)); }
            set { this.SetValue(DownloadCompletedPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of InstallDate.
        /// </summary>
        public NEW::DateTime? InstallDate
        {
            // Null until install is recorded; no ordering against the download times is checked in
            // this class.
            get { return (NEW::DateTime?)(this.GetValue(InstallDatePropertyMetadata)); }
            set { this.SetValue(InstallDatePropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of CreatedDate.
        /// </summary>
        public DateTime CreatedDate
        {
            // Never null; DateTime.MinValue when unset.
            get { return (DateTime)(this.GetValue(CreatedDatePropertyMetadata)); }
            set { this.SetValue(CreatedDatePropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of CreatedBy.
        /// </summary>
        [MaxLength(255)]
        public string CreatedBy
        {
            // Limited to 255 characters.
            get { return (string)(this.GetValue(CreatedByPropertyMetadata)); }
            set { this.SetValue(CreatedByPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of ModifiedDate.
        /// </summary>
        public DateTime ModifiedDate
        {
            // Not updated automatically when the step times change.
            get { return (DateTime)(this.GetValue(ModifiedDatePropertyMetadata)); }
            set { this.SetValue(ModifiedDatePropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of ModifiedBy.
        /// </summary>
        [MaxLength(255)]
        public string ModifiedBy
        {
            // Limited to 255 characters; stored as given.
            get { return (string)(this.GetValue(ModifiedByPropertyMetadata)); }
            set { this.SetValue(ModifiedByPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of IsDeleted.
        /// </summary>
        public bool IsDeleted
        {
            // A flag only; MobileAppUpdate.MobileAppUpdateHistories still holds rows marked
            // deleted.
            get { return (bool)(this.GetValue(IsDeletedPropertyMetadata)); }
            set { this.SetValue(IsDeletedPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of Properties.
        /// </summary>
        public string Properties
        {
            // No MaxLength is declared.
            get { return (string)(this.GetValue(PropertiesPropertyMetadata)); }
            set { this.SetValue(PropertiesPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of MobileAppUpdate.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public MobileAppUpdate MobileAppUpdate
        {
            // May be null when the parent is not loaded even though MobileAppUpdateId is set.
            get { return (MobileAppUpdate)(this.GetValue(MobileAppUpdatePropertyMetadata)); }
            // Should refer to the same update as MobileAppUpdateId.
            set { this.SetValue(MobileAppUpdatePropertyMetadata, value); }
        }


        /// <summary>
        /// Hides the EntityBase member of the same name.
        /// </summary>
        internal static new void _Initialize()
        {
            // Same shared setup as MobileApp and MobileAppUpdate.
            EntityRelations.Initialize();
        }
	}
}
