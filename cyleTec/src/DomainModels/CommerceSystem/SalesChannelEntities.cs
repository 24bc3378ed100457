namespace cyleTec.DomainModels.CommerceSystem
{
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using System;
    using Intersoft.Fensalix.Data.EntityModel;

    #region SalesChannel
    
    /// <summary>
    /// Represents the Entity for the "SalesChannel" table and all its properties.
    /// </summary>
    public class SalesChannel : EntityBase
    {
        /// <summary>
        /// Initializes the entity.
        /// </summary>
        protected override void Initialize()
        {
            // The base initialization runs first so the entity's value store exists before the
            // related list is assigned through SetValue; reversing these two lines would write
            // into an uninitialized entity.
            base.Initialize();
            // The list is bound to this instance and its metadata, so every new SalesChannel
            // starts with an empty, non-null collection of store links rather than null; callers
            // can add to it without checking.
            StoreSalesChannels = new RelatedList<StoreSalesChannel>(this, StoreSalesChannelsPropertyMetadata);
        }
        #region Properties
        
        #region Primary Key(s)
        
        /// <summary>
        /// Gets or sets the value for the "SalesChannelId" property.
        /// </summary>
        [PrimaryKey]
        public Guid SalesChannelId
        {
            // The primary key is a Guid, so an unassigned entity reads Guid.Empty here; give each
            // new channel a fresh value before saving or two unsaved channels will share the same
            // key.
            get { return (Guid)(GetValue(SalesChannelIdPropertyMetadata)); }
            set { SetValue(SalesChannelIdPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "SalesChannelId" property details.
        /// </summary>
        public static EntityProperty SalesChannelIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, Guid>("SalesChannelId", false, primaryKey: true)
        );
        #endregion Primary Key(s)

        /// <summary>
        /// Gets or sets the value for the "Name" property.
        /// </summary>
        [MaxLength(255)]
        public string Name
        {
            get { return (string)(GetValue(NamePropertyMetadata)); }
            set { SetValue(NamePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Name" property details.
        /// </summary>
        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, string>("Name", false)
        );/// <summary>
        /// Gets or sets the value for the "Id" property.
        /// </summary>
        [MaxLength(255)]
        public string Id
        {
            // This string Id is a separate field from the Guid primary key SalesChannelId; the key
            // alone identifies the row, and nothing in this class keeps the two in step.
            get { return (string)(GetValue(IdPropertyMetadata)); }
            set { SetValue(IdPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Id" property details.
        /// </summary>
        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, string>("Id", false)
        );/// <summary>
        /// Gets or sets the value for the "Description" property.
        /// </summary>
        [MaxLength(2000)]
        public string Description
        {
            // Description is registered as nullable and may be null, unlike Name, Id and Type,
            // which are registered as required.
            get { return (string)(GetValue(DescriptionPropertyMetadata)); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Description" property details.
        /// </summary>
        public static EntityProperty DescriptionPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, string>("Description", true)
        );/// <summary>
        /// Gets or sets the value for the "Type" property.
        /// </summary>
        [MaxLength(255)]
        public string Type
        {
            get { return (string)(GetValue(TypePropertyMetadata)); }
            set { SetValue(TypePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Type" property details.
        /// </summary>
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, string>("Type", false)
        );/// <summary>
        /// Gets or sets the value for the "Category" property.
        /// </summary>
        [MaxLength(255)]
        public string Category
        {
            // Category is registered as nullable, so code that groups channels by category must
            // handle a null value.
            get { return (string)(GetValue(CategoryPropertyMetadata)); }
            set { SetValue(CategoryPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Category" property details.
        /// </summary>
        public static EntityProperty CategoryPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, string>("Category", true)
        );/// <summary>
        /// Gets or sets the value for the "Properties" property.
        /// </summary>
        public string Properties
        {
            // Properties is free text with no length limit and is registered as nullable, so an
            // absent value reads as null, not as an empty string.
            get { return (string)(GetValue(PropertiesPropertyMetadata)); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Properties" property details.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, string>("Properties", true)
        );/// <summary>
        /// Gets or sets the value for the "IsActive" property.
        /// </summary>
        public bool IsActive
        {
            // The bool cast means this getter always returns true or false; an entity that was
            // never set reads false, so a new channel counts as inactive until IsActive is set.
            get { return (bool)(GetValue(IsActivePropertyMetadata)); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "IsActive" property details.
        /// </summary>
        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, bool>("IsActive", false)
        );/// <summary>
        /// Gets or sets the value for the "IsDeleted" property.
        /// </summary>
        public bool IsDeleted
        {
            // IsDeleted is a flag kept on the row rather than a removal, so queries that should
            // skip deleted channels have to filter on it themselves.
            get { return (bool)(GetValue(IsDeletedPropertyMetadata)); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "IsDeleted" property details.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, bool>("IsDeleted", false)
        );/// <summary>
        /// Gets or sets the value for the "CreatedBy" property.
        /// </summary>
        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)(GetValue(CreatedByPropertyMetadata)); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "CreatedBy" property details.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, string>("CreatedBy", false)
        );/// <summary>
        /// Gets or sets the value for the "CreatedDate" property.
        /// </summary>
        public DateTime CreatedDate
        {
            // CreatedDate carries no DateTimeSerialization attribute, unlike the dates in the
            // payout report, so its DateTimeKind is not pinned here and local and UTC values can
            // mix.
            get { return (DateTime)(GetValue(CreatedDatePropertyMetadata)); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "CreatedDate" property details.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, DateTime>("CreatedDate", false)
        );/// <summary>
        /// Gets or sets the value for the "ModifiedBy" property.
        /// </summary>
        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)(GetValue(ModifiedByPropertyMetadata)); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "ModifiedBy" property details.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, string>("ModifiedBy", false)
        );/// <summary>
        /// Gets or sets the value for the "ModifiedDate" property.
        /// </summary>
        public DateTime ModifiedDate
        {
            // ModifiedDate is a required, non-nullable DateTime; an unset value reads
            // DateTime.MinValue rather than null.
            get { return (DateTime)(GetValue(ModifiedDatePropertyMetadata)); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "ModifiedDate" property details.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, DateTime>("ModifiedDate", false)
        );/// <summary>
        /// Gets or sets the value for the "SyncTime" property.
        /// </summary>
        public DateTime? SyncTime
        {
            // SyncTime is nullable and reads null for a channel that has no sync time recorded.
            get { return (DateTime?)(GetValue(SyncTimePropertyMetadata)); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "SyncTime" property details.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, DateTime?>("SyncTime", true)
        );/// <summary>
        /// Gets or sets the value for the "Timestamp" property.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            // Timestamp holds at most 8 bytes as registered and is returned as the stored array
            // itself; treat it as an opaque value and compare it byte by byte, not by reference.
            get { return (byte[])(GetValue(TimestampPropertyMetadata)); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }
        /// <summary>
        /// Registers the "Timestamp" property details.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannel, byte[]>("Timestamp", false)
        );

        #region Navigation Properties

        /// <summary>
        /// Gets or sets the value for the "StoreSalesChannels" property.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<StoreSalesChannel> StoreSalesChannels
        {
            // Reads the list created in Initialize, so it is never null on a freshly constructed
            // entity unless a caller assigns null through the setter.
            get { return (RelatedList<StoreSalesChannel>)(GetValue(StoreSalesChannelsPropertyMetadata)); }
            // Replacing the list swaps the whole related collection; a list built without this
            // entity as owner is not tied to this channel the way the one made in Initialize is.
            set { SetValue(StoreSalesChannelsPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "StoreSalesChannels" property details.
        /// </summary>
        public static EntityProperty StoreSalesChannelsPropertyMetadata = EntityMetadata.Register(
            new NavigationListEntityProperty<SalesChannel, RelatedList<StoreSalesChannel>>("StoreSalesChannels", false, "", QueryDirection.ASC, orderer: null)
        );
        #endregion Navigation Properties

#endregion Properties
        #region Initialization

        /// <summary>
        /// Initializes the <see cref="SalesChannel"/> type and its properties.
        /// </summary>
        static SalesChannel()
        {
            // This function is used to ensure the execution of the static constructor.
            _Initialize();
        }

        /// <summary>
        /// Initializes all property metadata related to <see cref="SalesChannel"/> type.
        /// </summary>
        internal static void _Initialize()
        {
            // Initializes the relationships between types.
            EntityRelations.Initialize();
        }

        #endregion Initialization
    }

    #endregion SalesChannel

    #region SalesChannelAttributeValue
    
    /// <summary>
    /// Represents the Entity for the "SalesChannelAttributeValue" table and all its properties.
    /// </summary>
    public class SalesChannelAttributeValue : EntityBase
    {

#region Properties
        
        #region Primary Key(s)
        
        /// <summary>
        /// Gets or sets the value for the "AttributeValueId" property.
        /// </summary>
        [PrimaryKey]
        public Guid AttributeValueId
        {
            // AttributeValueId is the only required field of this entity; every other property is
            // registered as nullable.
            get { return (Guid)(GetValue(AttributeValueIdPropertyMetadata)); }
            set { SetValue(AttributeValueIdPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "AttributeValueId" property details.
        /// </summary>
        public static EntityProperty AttributeValueIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannelAttributeValue, Guid>("AttributeValueId", false, primaryKey: true)
        );
        #endregion Primary Key(s)
        /// <summary>
        /// Gets or sets the value for the "Provider" property.
        /// </summary>
        public string Provider
        {
            get { return (string)(GetValue(ProviderPropertyMetadata)); }
            set { SetValue(ProviderPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Provider" property details.
        /// </summary>
        public static EntityProperty ProviderPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannelAttributeValue, string>("Provider", true)
        );/// <summary>
        /// Gets or sets the value for the "Label" property.
        /// </summary>
        public string Label
        {
            get { return (string)(GetValue(LabelPropertyMetadata)); }
            set { SetValue(LabelPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Label" property details.
        /// </summary>
        public static EntityProperty LabelPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannelAttributeValue, string>("Label", true)
        );/// <summary>
        /// Gets or sets the value for the "Value" property.
        /// </summary>
        public string Value
        {
            get { return (string)(GetValue(ValuePropertyMetadata)); }
            set { SetValue(ValuePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Value" property details.
        /// </summary>
        public static EntityProperty ValuePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannelAttributeValue, string>("Value", true)
        );/// <summary>
        /// Gets or sets the value for the "AttributeId" property.
        /// </summary>
        public string AttributeId
        {
            // AttributeId is a nullable string, not a Guid, so it cannot be matched directly
            // against the Guid keys used by the other entities here.
            get { return (string)(GetValue(AttributeIdPropertyMetadata)); }
            set { SetValue(AttributeIdPropertyMetadata, value); }
        }
        /// <summary>
        /// Registers the "AttributeId" property details.
        /// </summary>
        public static EntityProperty AttributeIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SalesChannelAttributeValue, string>("AttributeId", true)
        );

#endregion Properties
        #region Initialization

        /// <summary>
        /// Initializes the <see cref="SalesChannelAttributeValue"/> type and its properties.
        /// </summary>
        static SalesChannelAttributeValue()
        {
            // This function is used to ensure the execution of the static constructor.
            _Initialize();
        }

        /// <summary>
        /// Initializes all property metadata related to <see cref="SalesChannelAttributeValue"/> type.
        /// </summary>
        internal static void _Initialize()
        {
            // Initializes the relationships between types.
            EntityRelations.Initialize();
        }

        #endregion Initialization
    }

    #endregion SalesChannelAttributeValue
}
