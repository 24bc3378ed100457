namespace cyleTec.DomainModels.Commerce
{
    #region Using Directives
    using System;
    using System.Linq;
    
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.LinqToSql;
    using Intersoft.Fensalix.Data.Querying;
    using Intersoft.Fensalix.Data.Repositories;
    #endregion

    /// <summary>
    /// Defines an entity that represents an entity row from Commerce.AppMappings table.
    /// </summary>
    public class AppMapping : EntityBase
    {
        #region Metadata
        
        /// <summary>
        /// Defines a metadata that represents the AccountId property.
        /// </summary>
        public static EntityProperty AccountIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, string>("AccountId", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the AppId property.
        /// </summary>
        public static EntityProperty AppIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, string>("AppId", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the EntityId property.
        /// </summary>
        public static EntityProperty EntityIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, System.Guid>("EntityId", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the EntityType property.
        /// </summary>
        public static EntityProperty EntityTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, string>("EntityType", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the MappingType property.
        /// </summary>
        public static EntityProperty MappingTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, string>("MappingType", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the MappingId property.
        /// </summary>
        public static EntityProperty MappingIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, string>("MappingId", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the CreatedBy property.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the CreatedDate property.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the ModifiedBy property.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the ModifiedDate property.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the SyncTime property.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the IsDeleted property.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the Timestamp property.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the AppMappingId property.
        /// </summary>
        public static EntityProperty AppMappingIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppMapping, System.Guid>("AppMappingId", false, true, false, "", "", null, true, false, false));
        
        #endregion
        
        #region Static Constructor
        
        /// <summary>
        /// Initializes the static members of the AppMapping class.
        /// </summary>
        static AppMapping()
        {
            // Runs relation setup before first use; this entity registers no navigation
            // properties, so it has no links to the other entities here.
            _Initialize();
        }
        
        /// <summary>
        /// This hides the base class member of the same name, so relation setup is reached from
        /// this type's static constructor.
        /// </summary>
        internal new static void _Initialize()
        {
            // The same relation setup is called by every entity type, so it is reached once for
            // each one that gets loaded.
            EntityRelations.Initialize();
        }

        #endregion
        
        #region Underlying Model Properties
        
        /// <summary>
        /// Gets or sets the value for the AccountId property.
        /// </summary>
        [MaxLength(255)]
        public string AccountId
        {
            // AccountId is a string of up to 255 characters, not a Guid, so the account in the
            // outside app is stored as that app gives it.
            get { return (string)GetValue(AccountIdPropertyMetadata); }
            set { this.SetValue(AccountIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the AppId property.
        /// </summary>
        [MaxLength(100)]
        public string AppId
        {
            // AppId here allows up to 100 characters, twice the 50 allowed for AppLog.AppId, so a
            // mapped AppId longer than 50 will not fit a log entry.
            get { return (string)GetValue(AppIdPropertyMetadata); }
            set { this.SetValue(AppIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the EntityId property.
        /// </summary>
        public System.Guid EntityId
        {
            // EntityId is the Guid of the local item; together with EntityType it names which
            // local record is mapped.
            get { return (System.Guid)GetValue(EntityIdPropertyMetadata); }
            set { this.SetValue(EntityIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the EntityType property.
        /// </summary>
        [MaxLength(255)]
        public string EntityType
        {
            // EntityType says which kind of local entity EntityId refers to, since the Guid alone
            // does not carry the type.
            get { return (string)GetValue(EntityTypePropertyMetadata); }
            set { this.SetValue(EntityTypePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the MappingType property.
        /// </summary>
        [MaxLength(255)]
        public string MappingType
        {
            // MappingType is the only nullable text field on this entity, so a mapping may leave
            // it empty.
            get { return (string)GetValue(MappingTypePropertyMetadata); }
            set { this.SetValue(MappingTypePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the MappingId property.
        /// </summary>
        [MaxLength(255)]
        public string MappingId
        {
            // MappingId holds the item's identifier in the outside app as text of up to 255
            // characters.
            get { return (string)GetValue(MappingIdPropertyMetadata); }
            set { this.SetValue(MappingIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the CreatedBy property.
        /// </summary>
        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { this.SetValue(CreatedByPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the CreatedDate property.
        /// </summary>
        public System.DateTime CreatedDate
        {
            // CreatedDate and ModifiedDate are non-nullable and read as DateTime.MinValue if never
            // assigned.
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { this.SetValue(CreatedDatePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the ModifiedBy property.
        /// </summary>
        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { this.SetValue(ModifiedByPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the ModifiedDate property.
        /// </summary>
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { this.SetValue(ModifiedDatePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the SyncTime property.
        /// </summary>
        public Nullable<System.DateTime> SyncTime
        {
            // SyncTime is nullable, so a mapping may exist without having been synced yet.
            get { return (Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { this.SetValue(SyncTimePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the IsDeleted property.
        /// </summary>
        public bool IsDeleted
        {
            // IsDeleted marks a mapping as deleted while keeping its row; queries that want live
            // mappings must filter on it.
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { this.SetValue(IsDeletedPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the Timestamp property.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            // Timestamp is a byte array of at most 8 bytes and, unlike TimeStamp on the log
            // entities, is not a DateTime.
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { this.SetValue(TimestampPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the AppMappingId property.
        /// </summary>
        [PrimaryKey()]
        public System.Guid AppMappingId
        {
            // AppMappingId is the primary key; the pair of EntityId and MappingId is not marked as
            // a key, so nothing here stops two rows from mapping the same item.
            get { return (System.Guid)GetValue(AppMappingIdPropertyMetadata); }
            set { this.SetValue(AppMappingIdPropertyMetadata, value); }
        }
        
        #endregion
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the AppMapping class.
        /// </summary>
        public AppMapping()
        {
        }
        
        #endregion
        
        #region Implicit Properties

        #endregion
    }
}
