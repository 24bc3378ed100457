/*
 * Defines the join record between a customer and a tag, keyed by the pair CustomerId and TagId,
 * with its column values held in the EntityBase store. The static constructor registers a
 * descriptor for each column and related entity, and then _Initialize marks SyncTime for
 * synchronization and IsDeleted for logical delete. CustomerId backs two navigations, Customer and
 * Export_Customer, so one column links the record to both entity types. Property accessors route
 * every read and write through the static descriptors.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;


namespace cyleTec.DomainModels.Commerce
{
    public class CustomerTag : EntityBase
    {

        /// <summary>
        /// Assigned only in the static constructor, so they are set before any instance accessor
        /// runs.
        /// </summary>
        public static EntityProperty CustomerIdPropertyMetadata;
        public static EntityProperty TagIdPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty CustomerPropertyMetadata;
        public static EntityProperty TagPropertyMetadata;
        public static EntityProperty Export_CustomerPropertyMetadata;

        /// <summary>
        /// Descriptors are registered first and _Initialize is called last, so the names it passes
        /// refer to registered columns.
        /// </summary>
        static CustomerTag()
        {
            // The third argument is true for both key columns, matching the two [PrimaryKey]
            // attributes. The fifth lists both navigation properties this column backs,
            // comma-separated: "Customer,Export_Customer".
            CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerTag, System.Guid>("CustomerId", false, true, false, "Customer,Export_Customer", "", null, true, false, false));
            // Second half of the composite key, which means one record per customer and tag pair;
            // a second record with the same pair collides on the key.
            TagIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerTag, System.Guid>("TagId", false, true, false, "Tag", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerTag, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerTag, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerTag, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerTag, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerTag, System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerTag, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerTag, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            // Registered in the same order as their properties below; each name must match an
            // entry in a foreign key column's navigation list above.
            CustomerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CustomerTag, Customer>("Customer", false, "", QueryDirection.Regressive));
            TagPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CustomerTag, Tag>("Tag", false, "", QueryDirection.Regressive));
            Export_CustomerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CustomerTag, Export_Customer>("Export_Customer", false, "", QueryDirection.Regressive));

            _Initialize();
        }

        /// <summary>
        /// Same sequence as the other entities: relations first, then the string-named special
        /// columns, which must match SyncTime and IsDeleted exactly.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();

            EntityMetadata.RegisterSynchronizationProperty(typeof(CustomerTag), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(CustomerTag), "IsDeleted");
        }

        /// <summary>
        /// Three attributes sit on one column: the key, and two foreign keys naming different
        /// target types through the same CustomerId value.
        /// </summary>
        [PrimaryKey]
        [ForeignKey(typeof(Customer), "CustomerId", "Customer", Name = "FK_CustomerTags_Customers")]
        [ForeignKey(typeof(Export_Customer), "CustomerId", "Export_Customer", Name = "FK_Export_Customers_CustomerTags")]
        public Guid CustomerId
        {
            get { return (Guid)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Unlike CustomerPromotion's Guid? keys, both keys here are non-nullable Guid, and the
        /// getter unboxes the stored value directly.
        /// </summary>
        [PrimaryKey]
        [ForeignKey(typeof(Tag), "TagId", "Tag", Name = "FK_CustomerTags_Tags")]
        public Guid TagId
        {
            get { return (Guid)GetValue(TagIdPropertyMetadata); }
            set { SetValue(TagIdPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public String CreatedBy
        {
            get { return (String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// UTC serialization is declared; no conversion happens in these accessors.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public String ModifiedBy
        {
            get { return (String)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        /// <summary>
        /// This type has no IsActive column, so IsDeleted is its only status flag; it is registered
        /// as the logical delete column in _Initialize.
        /// </summary>
        public Boolean IsDeleted
        {
            get { return (Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// At most 8 bytes, registered as non-nullable.
        /// </summary>
        [MaxLength(8)]
        public Byte[] Timestamp
        {
            get { return (Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Both)]
        public Customer Customer
        {
            get { return (Customer)GetValue(CustomerPropertyMetadata); }
            set { SetValue(CustomerPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Both)]
        public Tag Tag
        {
            get { return (Tag)GetValue(TagPropertyMetadata); }
            set { SetValue(TagPropertyMetadata, value); }
        }

        /// <summary>
        /// Shares CustomerId with the Customer navigation; both navigations resolve from the same
        /// key value.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Both)]
        public Export_Customer Export_Customer
        {
            get { return (Export_Customer)GetValue(Export_CustomerPropertyMetadata); }
            set { SetValue(Export_CustomerPropertyMetadata, value); }
        }

    }

}
