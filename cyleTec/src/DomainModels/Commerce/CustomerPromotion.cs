/*
 * Defines the persisted record that links a promotion to a customer or a customer group, as an
 * entity whose column values live in the EntityBase store rather than in backing fields. The
 * static constructor registers one descriptor per column and per related entity, then _Initialize
 * sets up relations and marks SyncTime and IsDeleted for synchronization and logical delete. Each
 * property getter and setter passes its descriptor to GetValue or SetValue. The static fields
 * therefore form the shared state that every instance accessor depends on.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;


namespace cyleTec.DomainModels.Commerce
{
    public class CustomerPromotion : EntityBase
    {

        /// <summary>
        /// Assigned only in the static constructor, which the runtime runs before any instance is
        /// created, so accessors never see these descriptors as null.
        /// </summary>
        public static EntityProperty CustomerPromotionIdPropertyMetadata;
        public static EntityProperty CustomerIdPropertyMetadata;
        public static EntityProperty CustomerGroupIdPropertyMetadata;
        public static EntityProperty PromotionIdPropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty IsActivePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty CustomerGroupPropertyMetadata;
        public static EntityProperty CustomerPropertyMetadata;
        public static EntityProperty PromotionPropertyMetadata;

        /// <summary>
        /// Registration order matters: the column and navigation descriptors are created first, and
        /// _Initialize runs last so the names it refers to already have descriptors.
        /// </summary>
        static CustomerPromotion()
        {
            // The third argument is true only here, on the column marked [PrimaryKey]. The second
            // argument is true on the nullable columns (the Guid? keys, Properties and SyncTime)
            // and false on the rest.
            CustomerPromotionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.Guid>("CustomerPromotionId", false, true, false, "", "", null, true, false, false));
            // The fifth argument names the navigation property this foreign key column backs. It
            // must match the name given to the NavigationScalarEntityProperty registered below,
            // here "Customer".
            CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.Guid?>("CustomerId", true, false, false, "Customer", "", null, true, false, false));
            CustomerGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.Guid?>("CustomerGroupId", true, false, false, "CustomerGroup", "", null, true, false, false));
            PromotionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.Guid?>("PromotionId", true, false, false, "Promotion", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.String>("Properties", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.Boolean>("IsActive", false, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerPromotion, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            // Each navigation descriptor pairs with a foreign key column registered above and uses
            // QueryDirection.Regressive; the Promotion line spells out the same enum with its full
            // namespace.
            CustomerGroupPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CustomerPromotion, CustomerGroup>("CustomerGroup", false, "", QueryDirection.Regressive));
            CustomerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CustomerPromotion, Customer>("Customer", false, "", QueryDirection.Regressive));
            PromotionPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CustomerPromotion, Promotion>("Promotion", false, "", Intersoft.Fensalix.Data.QueryDirection.Regressive));

            _Initialize();
        }

        /// <summary>
        /// Wires up relations through EntityRelations before naming the special columns; the names
        /// are plain strings, so renaming SyncTime or IsDeleted means updating these calls too.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();

            // Registers SyncTime as this type's synchronization column; it is nullable, so a
            // record can exist with no sync time.
            EntityMetadata.RegisterSynchronizationProperty(typeof(CustomerPromotion), "SyncTime");
            // Registers IsDeleted as the logical delete flag for this type.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(CustomerPromotion), "IsDeleted");
        }

        /// <summary>
        /// The getter unboxes with a cast, so the stored value must be a Guid for reads to succeed.
        /// </summary>
        [PrimaryKey]
        public Guid CustomerPromotionId
        {
            get { return (Guid)GetValue(CustomerPromotionIdPropertyMetadata); }
            set { SetValue(CustomerPromotionIdPropertyMetadata, value); }
        }

        /// <summary>
        /// All three foreign keys are Guid?, so a record may carry a customer, a customer group,
        /// both or neither; the code sets no rule between them.
        /// </summary>
        [ForeignKey(typeof(Customer), "CustomerId", "Customer", Name = "FK_CustomerPromotions_Customers")]
        public Guid? CustomerId
        {
            get { return (Guid?)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }

        [ForeignKey(typeof(CustomerGroup), "CustomerGroupId", "CustomerGroup", Name = "FK_CustomerPromotions_CustomerGroups")]
        public Guid? CustomerGroupId
        {
            get { return (Guid?)GetValue(CustomerGroupIdPropertyMetadata); }
            set { SetValue(CustomerGroupIdPropertyMetadata, value); }
        }

        [ForeignKey(typeof(Promotion), "PromotionId", "Promotion", Name = "FK_CustomerPromotions_Promotions")]
        public Guid? PromotionId
        {
            get { return (Guid?)GetValue(PromotionIdPropertyMetadata); }
            set { SetValue(PromotionIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Free-form text with no MaxLength, unlike the audit name columns.
        /// </summary>
        public String Properties
        {
            get { return (String)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public String CreatedBy
        {
            get { return (String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Marked for UTC serialization; assigning local times will not convert them here.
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

        public Boolean IsActive
        {
            get { return (Boolean)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }

        public Boolean IsDeleted
        {
            get { return (Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// Limited to 8 bytes and registered as non-nullable.
        /// </summary>
        [MaxLength(8)]
        public Byte[] Timestamp
        {
            get { return (Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// NavigationPropertyType.Both applies to all three navigation properties; each reads and
        /// writes through its own descriptor, independent of the matching Id column's accessor.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Both)]
        public CustomerGroup CustomerGroup
        {
            get { return (CustomerGroup)GetValue(CustomerGroupPropertyMetadata); }
            set { SetValue(CustomerGroupPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Both)]
        public Customer Customer
        {
            get { return (Customer)GetValue(CustomerPropertyMetadata); }
            set { SetValue(CustomerPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Both)]
        public Promotion Promotion
        {
            get { return (Promotion)GetValue(PromotionPropertyMetadata); }
            set { SetValue(PromotionPropertyMetadata, value); }
        }

    }

}
