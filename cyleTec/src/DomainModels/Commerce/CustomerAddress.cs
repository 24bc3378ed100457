/*
 * Maps a link row that pairs one customer with one address onto the Fensalix entity model, with
 * the two identifiers together forming the key. The static constructor registers one
 * EntityProperty per column or related entity and keeps each handle in a static field. It then
 * calls _Initialize to set up relations and to name the synchronization and logical-delete
 * columns. Every instance property reads and writes through the inherited GetValue and SetValue,
 * keyed by its field. No property keeps a backing field of its own, and the static constructor has
 * set every handle before the class is first used.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Represents an entity type in the data source.
    /// </summary>
    #region Auto-generated
	public class CustomerAddress : EntityBase
    {
        /// <summary>
        /// Public and parameterless, so an empty entity can be created and then filled through the
        /// property setters.
        /// </summary>
        public CustomerAddress(){}

        /// <summary>
        /// Each field holds the handle returned by EntityMetadata.Register for one property, and
        /// the matching getter and setter pass it to GetValue and SetValue. Reassigning a field
        /// would therefore redirect that property to another registration.
        /// </summary>
        public static EntityProperty CustomerIdPropertyMetadata;
        public static EntityProperty AddressIdPropertyMetadata;
        public static EntityProperty IsDefaultPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty ExternalSyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty AddressPropertyMetadata;
        public static EntityProperty CustomerPropertyMetadata;
        public static EntityProperty Export_CustomerPropertyMetadata;

        static CustomerAddress() 
        {
                        // The string "Customer,Export_Customer" names both navigation properties
                        // reached through CustomerId, matching its two ForeignKey attributes.
                        // AddressId below lists only "Address" for its single foreign key.
                        CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerAddress, System.Guid>("CustomerId", false, true, false, "Customer,Export_Customer", "", null, true, false, false));
            AddressIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerAddress, System.Guid>("AddressId", false, true, false, "Address", "", null, true, false, false));
            // IsDefault, SyncTime and ExternalSyncTime are registered with Nullable types, so each
            // can hold null as well as a value. For IsDefault that gives three states: null, false
            // and true.
            IsDefaultPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerAddress, System.Nullable<bool>>("IsDefault", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerAddress, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerAddress, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerAddress, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerAddress, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerAddress, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
            ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerAddress, System.Nullable<System.DateTime>>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerAddress, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerAddress, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            // Navigation entries are registered after all column entries, each naming one related
            // entity type with QueryDirection.Ascending.
            AddressPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CustomerAddress, Address>("Address", false, "", QueryDirection.Ascending));
            CustomerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CustomerAddress, Customer>("Customer", false, "", QueryDirection.Ascending));
            Export_CustomerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CustomerAddress, Export_Customer>("Export_Customer", false, "", QueryDirection.Ascending));

               // Called last, so the names "SyncTime" and "IsDeleted" that _Initialize passes
               // refer to properties already registered above.
               _Initialize();
        }

        /// <summary>
        /// Internal and static, so code in the same assembly may call it besides the static
        /// constructor, and every call repeats all three steps.
        /// </summary>
        internal static void _Initialize() 
        {
            EntityRelations.Initialize();

            // Both markers are given by string, so these strings must match the names passed to
            // Register above and not just the C# property names.
            EntityMetadata.RegisterSynchronizationProperty(typeof(CustomerAddress), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(CustomerAddress), "IsDeleted");
        }
        
        /// <summary>
        /// CustomerId and AddressId both carry PrimaryKey, so a row is identified by the pair. One
        /// customer may appear with two different addresses, but the same pair names a single row.
        /// CustomerId also carries two foreign keys, to Customer and to Export_Customer, both on
        /// the CustomerId column.
        /// </summary>
        [PrimaryKey, ForeignKey(typeof(Customer), "CustomerId", "Customer", Name="FK_CustomerAddresses_Customers")]
		[ForeignKey(typeof(Export_Customer), "CustomerId", "Export_Customer", Name="FK_Export_Customers_CustomerAddresses")]
        public System.Guid CustomerId
        {
            // Unboxes straight to Guid, so a null from GetValue would throw NullReferenceException
            // here rather than yield Guid.Empty.
            get { return (System.Guid)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }

        [PrimaryKey, ForeignKey(typeof(Address), "AddressId", "Address", Name="FK_CustomerAddresses_Addresses")]
        public System.Guid AddressId
        {
            get { return (System.Guid)GetValue(AddressIdPropertyMetadata); }
            set { SetValue(AddressIdPropertyMetadata, value); }
        }

        public System.Nullable<System.Boolean> IsDefault
        {
            get { return (System.Nullable<System.Boolean>)GetValue(IsDefaultPropertyMetadata); }
            set { SetValue(IsDefaultPropertyMetadata, value); }
        }

        /// <summary>
        /// Declares a limit of 255 characters for CreatedBy, and ModifiedBy below has the same
        /// limit.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// All four date properties are marked for UTC serialization. CreatedDate and ModifiedDate
        /// are non-nullable DateTime, while SyncTime and ExternalSyncTime may be null.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.Nullable<System.DateTime> SyncTime
        {
            get { return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.Nullable<System.DateTime> ExternalSyncTime
        {
            get { return (System.Nullable<System.DateTime>)GetValue(ExternalSyncTimePropertyMetadata); }
            set { SetValue(ExternalSyncTimePropertyMetadata, value); }
        }

        /// <summary>
        /// IsDeleted is a plain Boolean whose name is registered as the logical-delete property in
        /// _Initialize.
        /// </summary>
        public System.Boolean IsDeleted
        {
            get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// Timestamp is a byte array declared with a maximum length of 8 bytes.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// Each of these three scalar navigation properties holds a single related entity through
        /// the same GetValue and SetValue path as the columns. Nothing in this class derives them
        /// from CustomerId or AddressId.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public Address Address
        {
            get { return (Address)GetValue(AddressPropertyMetadata); }
            set { SetValue(AddressPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Scalar)]
        public Customer Customer
        {
            get { return (Customer)GetValue(CustomerPropertyMetadata); }
            set { SetValue(CustomerPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Scalar)]
        public Export_Customer Export_Customer
        {
            get { return (Export_Customer)GetValue(Export_CustomerPropertyMetadata); }
            set { SetValue(Export_CustomerPropertyMetadata, value); }
        }
    }
    #endregion
}
