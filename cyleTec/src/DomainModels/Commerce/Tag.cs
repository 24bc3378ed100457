namespace cyleTec.DomainModels.Commerce
{
    using System;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.Mapping;
    using Intersoft.Fensalix.Data.QueryModel;
    using Intersoft.Fensalix.Data.Mapping.Configuration;
    using Intersoft.Fensalix.Data.EntityModel;
    
    /// <summary>
    /// Represents cyleTec domain entity Tag.
    /// </summary>
    public partial class Tag : EntityBase
    {
        /// <summary>
        /// The metadata property representing the 'TagId' property of the entity Tag.
        /// </summary>
        public static EntityProperty TagIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tag, System.Guid>("TagId", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'Name' property of the entity Tag.
        /// </summary>
        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tag, System.String>("Name", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'EntityType' property of the entity Tag.
        /// </summary>
        public static EntityProperty EntityTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tag, System.String>("EntityType", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'CreatedBy' property of the entity Tag.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tag, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'CreatedDate' property of the entity Tag.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tag, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'ModifiedBy' property of the entity Tag.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tag, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'ModifiedDate' property of the entity Tag.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tag, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'SyncTime' property of the entity Tag.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tag, Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'IsDeleted' property of the entity Tag.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tag, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'Timestamp' property of the entity Tag.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tag, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'CustomerTags' navigation property of the entity Tag.
        /// </summary>
        public static EntityProperty CustomerTagsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Tag, RelatedList<CustomerTag>>("CustomerTags", false, "", QueryDirection.Forward));
        
        /// <summary>
        /// The metadata property representing the 'OrderTags' navigation property of the entity Tag.
        /// </summary>
        public static EntityProperty OrderTagsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Tag, RelatedList<OrderTag>>("OrderTags", false, "", QueryDirection.Forward));
        
        /// <summary>
        /// The metadata property representing the 'ProductTags' navigation property of the entity Tag.
        /// </summary>
        public static EntityProperty ProductTagsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Tag, RelatedList<ProductTag>>("ProductTags", false, "", QueryDirection.Forward));
        
        /// <summary>
        /// The metadata property representing the 'TransferTags' navigation property of the entity Tag.
        /// </summary>
        public static EntityProperty TransferTagsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Tag, RelatedList<TransferTag>>("TransferTags", false, "", QueryDirection.Forward));
        
        /// <summary>
        /// Initializes new Tag object.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This is the default constructor.
        /// </para>
        /// </remarks>
        public  Tag()
        {
        }
        
        /// <summary>
        /// Creates the four empty link lists that hang off a tag, so that code reading
        /// CustomerTags, OrderTags, ProductTags or TransferTags gets a list rather than null. Each
        /// list is bound to this entity and to its own navigation metadata, and the Fensalix
        /// RelatedList uses that pairing to know which relation it belongs to.
        /// </summary>
        protected override void Initialize()
        {
            // The base initialization runs first so that the entity's value storage exists before
            // the navigation lists are written into it through SetValue.
            base.Initialize();
            // Each list receives the matching metadata field. Passing the metadata of a different
            // relation would bind the list to the wrong link type, so every line pairs a list type
            // with its own metadata field.
            this.CustomerTags = new RelatedList<CustomerTag>((IEntity)this, CustomerTagsPropertyMetadata);
            this.OrderTags = new RelatedList<OrderTag>((IEntity)this, OrderTagsPropertyMetadata);
            this.ProductTags = new RelatedList<ProductTag>((IEntity)this, ProductTagsPropertyMetadata);
            this.TransferTags = new RelatedList<TransferTag>((IEntity)this, TransferTagsPropertyMetadata);
        }
        
        /// <summary>
        /// The static constructor runs once per type, before the first instance is created or a
        /// static member is accessed. This guarantees that the sync and soft-delete registrations
        /// are in place before any Tag is loaded or saved.
        /// </summary>
        static  Tag()
        {
            _Initialize();
        }
        
        /// <summary>
        /// This method is internal and separate from the static constructor, so other code in the
        /// assembly can also call it. Any caller must tolerate being called more than once, because
        /// the static constructor always calls it too.
        /// </summary>
        internal static void _Initialize()
        {
            // Relations between entities are set up before this type registers its own special
            // properties, so that the navigation metadata declared above can be resolved against
            // them.
            EntityRelations.Initialize();
            // Registers SyncTime as the column the data layer uses to track offline
            // synchronization for tags. The string has to match the property name exactly.
            // Renaming the property without changing this string would break sync tracking
            // silently, because nothing checks the name at compile time.
            EntityMetadata.RegisterSynchronizationProperty(typeof(Tag), "SyncTime");
            // Registers IsDeleted as the soft-delete flag. With this registration, a delete marks
            // the row rather than removing it, so the deletion can still be synced. As with
            // SyncTime, the string must stay in step with the property name.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(Tag), "IsDeleted");
        }
        
        /// <summary>
        /// Gets or sets TagId.
        /// </summary>
        [PrimaryKeyAttribute()]
        public System.Guid TagId
        {
            // Every property reads and writes through the metadata-backed store instead of a
            // field. This lets the framework track changes and raise notifications. The cast in
            // each getter must match the generic type given when the property was registered.
            get
            {
                return (System.Guid)GetValue(TagIdPropertyMetadata);
            }
            set
            {
                SetValue(TagIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets Name.
        /// </summary>
        [MaxLengthAttribute(255)]
        public System.String Name
        {
            get
            {
                return (System.String)GetValue(NamePropertyMetadata);
            }
            set
            {
                SetValue(NamePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets EntityType.
        /// </summary>
        [MaxLengthAttribute(50)]
        public System.String EntityType
        {
            get
            {
                return (System.String)GetValue(EntityTypePropertyMetadata);
            }
            set
            {
                SetValue(EntityTypePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets CreatedBy.
        /// </summary>
        [MaxLengthAttribute(255)]
        public System.String CreatedBy
        {
            get
            {
                return (System.String)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets CreatedDate.
        /// </summary>
        [DateTimeSerializationAttribute(System.DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            get
            {
                return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets ModifiedBy.
        /// </summary>
        [MaxLengthAttribute(255)]
        public System.String ModifiedBy
        {
            get
            {
                return (System.String)GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                SetValue(ModifiedByPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets ModifiedDate.
        /// </summary>
        [DateTimeSerializationAttribute(System.DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            get
            {
                return (System.DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets SyncTime.
        /// </summary>
        [DateTimeSerializationAttribute(System.DateTimeKind.Utc)]
        public Nullable<System.DateTime> SyncTime
        {
            get
            {
                return (Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets IsDeleted.
        /// </summary>
        public System.Boolean IsDeleted
        {
            get
            {
                return (System.Boolean)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets Timestamp.
        /// </summary>
        [MaxLengthAttribute(8)]
        public System.Byte[] Timestamp
        {
            get
            {
                // Timestamp is an 8-byte value, matching its length limit. Because the getter
                // returns the stored array as it is, modifying the array's contents bypasses
                // SetValue and is not recorded as a change.
                return (System.Byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets entities related through the navigation property CustomerTags.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.One)]
        public RelatedList<CustomerTag> CustomerTags
        {
            get
            {
                return (RelatedList<CustomerTag>)GetValue(CustomerTagsPropertyMetadata);
            }
            set
            {
                SetValue(CustomerTagsPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets entities related through the navigation property OrderTags.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.One)]
        public RelatedList<OrderTag> OrderTags
        {
            get
            {
                return (RelatedList<OrderTag>)GetValue(OrderTagsPropertyMetadata);
            }
            set
            {
                SetValue(OrderTagsPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets entities related through the navigation property ProductTags.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.One)]
        public RelatedList<ProductTag> ProductTags
        {
            get
            {
                return (RelatedList<ProductTag>)GetValue(ProductTagsPropertyMetadata);
            }
            set
            {
                SetValue(ProductTagsPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets entities related through the navigation property TransferTags.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.One)]
        public RelatedList<TransferTag> TransferTags
        {
            get
            {
                return (RelatedList<TransferTag>)GetValue(TransferTagsPropertyMetadata);
            }
            set
            {
                SetValue(TransferTagsPropertyMetadata, value);
            }
        }
    }
}
