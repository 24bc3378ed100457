/*
 * Defines two persisted entity types for customer pricing. The first is a customer group with
 * lists of discounts, promotions and price-book links. The second is a price-book link row that
 * points at a customer, a customer group and a price book through nullable foreign keys. Each type
 * stores its field values in the EntityBase store, read and written by GetValue and SetValue with
 * a static EntityProperty descriptor as the key. A static constructor registers every descriptor
 * with EntityMetadata and then calls _Initialize, which sets up relations and names the sync-time
 * and logical-delete properties. The runtime runs a static constructor before the first instance
 * is built, so the descriptors already exist when CustomerGroup.Initialize creates its related
 * lists.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Group entity keyed by the Guid CustomerGroupId. It holds the list side of relations whose
	/// other end carries a CustomerGroupId foreign key, as CustomerPriceBook below does.
	/// </summary>
	public class CustomerGroup : EntityBase
	{
		#region Constructors
		public CustomerGroup() { }
		#endregion

		#region Initialize
		/// <summary>
		/// Per-instance setup. It calls the base setup first and then attaches one RelatedList to
		/// this entity for each of the three list navigations.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			
			// Each list receives this entity and the matching navigation descriptor, so every new
			// group gets its own list objects rather than sharing them. The descriptor passed here
			// must be the one registered for the same property name, or the list and the property
			// getter refer to different relations.
			CustomerDiscounts = new RelatedList<CustomerDiscount>(this, CustomerDiscountsPropertyMetadata);
			CustomerPromotions = new RelatedList<CustomerPromotion>(this, CustomerPromotionsPropertyMetadata);
			CustomerPriceBooks = new RelatedList<CustomerPriceBook>(this, CustomerPriceBooksPropertyMetadata);
		}
		#endregion

		#region EntityProperty Load
		/// <summary>
		/// Runs once per type, before any instance or static member is used. It fills each
		/// descriptor field by registering it with EntityMetadata, so nothing may read these fields
		/// as keys before this finishes.
		/// </summary>
		static CustomerGroup()
		{
			// Among the data properties registered here, the second boolean argument is true only
			// for this id, the one marked [PrimaryKey]. Keep that pattern if another key column is
			// added.
			CustomerGroupIdPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerGroup, System.Guid>("CustomerGroupId", false, true, false) );

			// Filter and Properties are registered with the first flag set, as are the nullable
			// SyncTime here and the nullable Guid keys in CustomerPriceBook. CreatedBy, ModifiedBy
			// and Name are registered with it cleared.
			FilterPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerGroup, string>("Filter", true, false, false) );

			PropertiesPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerGroup, string>("Properties", true, false, false) );

			CreatedByPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerGroup, string>("CreatedBy", false, false, false) );

			CreatedDatePropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerGroup, System.DateTime>("CreatedDate", false, false, false) );

			ModifiedByPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerGroup, string>("ModifiedBy", false, false, false) );

			ModifiedDatePropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerGroup, System.DateTime>("ModifiedDate", false, false, false) );

			SyncTimePropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerGroup, System.DateTime?>("SyncTime", true, false, false) );

			IsActivePropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerGroup, bool>("IsActive", false, false, false) );

			IsDeletedPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerGroup, bool>("IsDeleted", false, false, false) );

			// Registered as a raw byte array, and bounded by the [MaxLength(8)] attribute on the
			// property.
			TimestampPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerGroup, byte[]>("Timestamp", false, false, false) );

			NamePropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerGroup, string>("Name", false, false, false) );

			// List navigations are registered with QueryDirection.Auto and an empty string
			// argument. The scalar navigations on CustomerPriceBook use QueryDirection.Forward
			// instead.
			CustomerDiscountsPropertyMetadata = EntityMetadata.Register( 
				new NavigationListEntityProperty<CustomerGroup, RelatedList<CustomerDiscount>>("CustomerDiscounts", false, "", QueryDirection.Auto) );

			CustomerPromotionsPropertyMetadata = EntityMetadata.Register( 
				new NavigationListEntityProperty<CustomerGroup, RelatedList<CustomerPromotion>>("CustomerPromotions", false, "", QueryDirection.Auto) );

			CustomerPriceBooksPropertyMetadata = EntityMetadata.Register( 
				new NavigationListEntityProperty<CustomerGroup, RelatedList<CustomerPriceBook>>("CustomerPriceBooks", false, "", QueryDirection.Auto) );

			// Called only after every descriptor above is assigned, so the by-name registrations
			// in _Initialize refer to properties that already exist.
			_Initialize();
		}

		#endregion

		#region Named Types
		/// <summary>
		/// Type-level setup shared by the static constructor. It initializes entity relations, then
		/// registers SyncTime as the synchronization property and IsDeleted as the logical-delete
		/// property.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
			
			// These names are plain strings, so they must match the names given when SyncTime and
			// IsDeleted were registered. Renaming either property without changing these strings
			// would break the link.
			EntityMetadata.RegisterSynchronizationProperty(typeof(CustomerGroup), "SyncTime" ); 
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(CustomerGroup), "IsDeleted" ); 
			
		}	
		#endregion	

		#region Model Properties
		[PrimaryKey]
		public System.Guid CustomerGroupId
		{
			// Each getter casts the stored object back to the declared type, so the type used at
			// registration must match the property type. A value-type property read as a different
			// type fails at the cast.
			get { return (System.Guid) GetValue(CustomerGroupIdPropertyMetadata); }
			set { SetValue(CustomerGroupIdPropertyMetadata, value); }
		}

		public System.String Filter
		{
			get { return (string) GetValue(FilterPropertyMetadata); }
			set { SetValue(FilterPropertyMetadata, value); }
		}

		public System.String Properties
		{
			get { return (string) GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}

		[MaxLength(255)]
		public System.String CreatedBy
		{
			get { return (string) GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}

		/// <summary>
		/// CreatedDate, ModifiedDate and SyncTime are marked for UTC serialization, so values set
		/// here should be in UTC.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime CreatedDate
		{
			get { return (System.DateTime) GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}

		[MaxLength(255)]
		public System.String ModifiedBy
		{
			get { return (string) GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime ModifiedDate
		{
			get { return (System.DateTime) GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}

		/// <summary>
		/// Nullable, unlike the other dates, so a row can hold no sync time. This matches the
		/// DateTime? registration in the static constructor.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime? SyncTime
		{
			get { return (System.DateTime?) GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}

		public System.Boolean IsActive
		{
			get { return (bool) GetValue(IsActivePropertyMetadata); }
			set { SetValue(IsActivePropertyMetadata, value); }
		}

		/// <summary>
		/// Named in _Initialize as the logical-delete property, so marking a row deleted goes
		/// through this flag.
		/// </summary>
		public System.Boolean IsDeleted
		{
			get { return (bool) GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}

		/// <summary>
		/// The byte array is bounded to 8 bytes. The value returned is the stored array reference
		/// as held by the store.
		/// </summary>
		[MaxLength(8)]
		public System.Byte[] Timestamp
		{
			get { return (byte[]) GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}

		[MaxLength(255)]
		public System.String Name
		{
			get { return (string) GetValue(NamePropertyMetadata); }
			set { SetValue(NamePropertyMetadata, value); }
		}

		/// <summary>
		/// List navigation filled by the RelatedList created in Initialize. The setter replaces the
		/// whole list object stored under this descriptor.
		/// </summary>
		[NavigationProperty]
		public RelatedList<CustomerDiscount> CustomerDiscounts
		{
			get { return (RelatedList<CustomerDiscount>) GetValue(CustomerDiscountsPropertyMetadata); }
			set { SetValue(CustomerDiscountsPropertyMetadata, value); }
		}

		[NavigationProperty]
		public RelatedList<CustomerPromotion> CustomerPromotions
		{
			get { return (RelatedList<CustomerPromotion>) GetValue(CustomerPromotionsPropertyMetadata); }
			set { SetValue(CustomerPromotionsPropertyMetadata, value); }
		}

		[NavigationProperty]
		public RelatedList<CustomerPriceBook> CustomerPriceBooks
		{
			get { return (RelatedList<CustomerPriceBook>) GetValue(CustomerPriceBooksPropertyMetadata); }
			set { SetValue(CustomerPriceBooksPropertyMetadata, value); }
		}

		#endregion

		#region EntityProperty Definition
		/// <summary>
		/// Keys into the EntityBase value store and into EntityMetadata. They are assigned once, in
		/// the static constructor, before any property accessor can run.
		/// </summary>
		public static EntityProperty CustomerGroupIdPropertyMetadata;
		public static EntityProperty FilterPropertyMetadata;
		public static EntityProperty PropertiesPropertyMetadata;
		public static EntityProperty CreatedByPropertyMetadata;
		public static EntityProperty CreatedDatePropertyMetadata;
		public static EntityProperty ModifiedByPropertyMetadata;
		public static EntityProperty ModifiedDatePropertyMetadata;
		public static EntityProperty SyncTimePropertyMetadata;
		public static EntityProperty IsActivePropertyMetadata;
		public static EntityProperty IsDeletedPropertyMetadata;
		public static EntityProperty TimestampPropertyMetadata;
		public static EntityProperty NamePropertyMetadata;
		public static EntityProperty CustomerDiscountsPropertyMetadata;
		public static EntityProperty CustomerPromotionsPropertyMetadata;
		public static EntityProperty CustomerPriceBooksPropertyMetadata;

		#endregion
	}
	
	/// <summary>
	/// Link entity keyed by CustomerPriceBookId that joins a price book to a customer, a customer
	/// group, or both. All three foreign keys are nullable. It declares no list navigations and has
	/// no Initialize override.
	/// </summary>
	public class CustomerPriceBook : EntityBase
	{
		#region Constructors
		public CustomerPriceBook() { }
		#endregion

		#region EntityProperty Load
		static CustomerPriceBook()
		{
			CustomerPriceBookIdPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, System.Guid>("CustomerPriceBookId", false, true, false) );

			// The fifth argument names the scalar navigation property tied to this key: CustomerId
			// goes with Customer, CustomerGroupId with CustomerGroup, and PriceBookId with
			// PriceBook. It must match that property's registered name.
			CustomerIdPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, System.Guid?>("CustomerId", true, false, false, "Customer") );

			CustomerGroupIdPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, System.Guid?>("CustomerGroupId", true, false, false, "CustomerGroup") );

			PriceBookIdPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, System.Guid?>("PriceBookId", true, false, false, "PriceBook") );

			PropertiesPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, string>("Properties", true, false, false) );

			CreatedByPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, string>("CreatedBy", false, false, false) );

			CreatedDatePropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, System.DateTime>("CreatedDate", false, false, false) );

			ModifiedByPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, string>("ModifiedBy", false, false, false) );

			ModifiedDatePropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, System.DateTime>("ModifiedDate", false, false, false) );

			SyncTimePropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, System.DateTime?>("SyncTime", true, false, false) );

			IsActivePropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, bool>("IsActive", false, false, false) );

			IsDeletedPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, bool>("IsDeleted", false, false, false) );

			TimestampPropertyMetadata = EntityMetadata.Register( 
				new DataEntityProperty<CustomerPriceBook, byte[]>("Timestamp", false, false, false) );

			// Scalar navigations use QueryDirection.Forward, following the foreign keys from this
			// row to the referenced entities. CustomerGroup lists these rows through its
			// CustomerPriceBooks navigation.
			CustomerGroupPropertyMetadata = EntityMetadata.Register( 
				new NavigationScalarEntityProperty<CustomerPriceBook, CustomerGroup>("CustomerGroup", false, "", QueryDirection.Forward) );

			CustomerPropertyMetadata = EntityMetadata.Register( 
				new NavigationScalarEntityProperty<CustomerPriceBook, Customer>("Customer", false, "", QueryDirection.Forward) );

			PriceBookPropertyMetadata = EntityMetadata.Register( 
				new NavigationScalarEntityProperty<CustomerPriceBook, PriceBook>("PriceBook", false, "", QueryDirection.Forward) );

			// As in CustomerGroup, this runs after all descriptors are set. It registers this
			// type's own SyncTime and IsDeleted names.
			_Initialize();
		}

		#endregion

		#region Named Types
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
			
			EntityMetadata.RegisterSynchronizationProperty(typeof(CustomerPriceBook), "SyncTime" ); 
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(CustomerPriceBook), "IsDeleted" ); 
			
		}	
		#endregion	

		#region Model Properties
		[PrimaryKey]
		public System.Guid CustomerPriceBookId
		{
			get { return (System.Guid) GetValue(CustomerPriceBookIdPropertyMetadata); }
			set { SetValue(CustomerPriceBookIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Each ForeignKey attribute gives the target type, the key property name, the navigation
		/// name and the constraint name. Because the key is nullable, a row may leave this link
		/// empty.
		/// </summary>
		[ForeignKey(typeof(Customer), "CustomerId", "Customer", Name = "FK_CustomerPriceBooks_Customers")]
		public System.Guid? CustomerId
		{
			get { return (System.Guid?) GetValue(CustomerIdPropertyMetadata); }
			set { SetValue(CustomerIdPropertyMetadata, value); }
		}

		[ForeignKey(typeof(CustomerGroup), "CustomerGroupId", "CustomerGroup", Name = "FK_CustomerPriceBooks_CustomerGroups")]
		public System.Guid? CustomerGroupId
		{
			get { return (System.Guid?) GetValue(CustomerGroupIdPropertyMetadata); }
			set { SetValue(CustomerGroupIdPropertyMetadata, value); }
		}

		[ForeignKey(typeof(PriceBook), "PriceBookId", "PriceBook", Name = "FK_CustomerPriceBooks_Pricebooks")]
		public System.Guid? PriceBookId
		{
			get { return (System.Guid?) GetValue(PriceBookIdPropertyMetadata); }
			set { SetValue(PriceBookIdPropertyMetadata, value); }
		}

		public System.String Properties
		{
			get { return (string) GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}

		[MaxLength(255)]
		public System.String CreatedBy
		{
			get { return (string) GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime CreatedDate
		{
			get { return (System.DateTime) GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}

		[MaxLength(255)]
		public System.String ModifiedBy
		{
			get { return (string) GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime ModifiedDate
		{
			get { return (System.DateTime) GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime? SyncTime
		{
			get { return (System.DateTime?) GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}

		public System.Boolean IsActive
		{
			get { return (bool) GetValue(IsActivePropertyMetadata); }
			set { SetValue(IsActivePropertyMetadata, value); }
		}

		public System.Boolean IsDeleted
		{
			get { return (bool) GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}

		[MaxLength(8)]
		public System.Byte[] Timestamp
		{
			get { return (byte[]) GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}

		/// <summary>
		/// Marked as the foreign-key side of the relation, so this navigation resolves through
		/// CustomerGroupId, which stays nullable.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.ForeignKey)]
		public CustomerGroup CustomerGroup
		{
			get { return (CustomerGroup) GetValue(CustomerGroupPropertyMetadata); }
			set { SetValue(CustomerGroupPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.ForeignKey)]
		public Customer Customer
		{
			get { return (Customer) GetValue(CustomerPropertyMetadata); }
			set { SetValue(CustomerPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.ForeignKey)]
		public PriceBook PriceBook
		{
			get { return (PriceBook) GetValue(PriceBookPropertyMetadata); }
			set { SetValue(PriceBookPropertyMetadata, value); }
		}

		#endregion

		#region EntityProperty Definition
		/// <summary>
		/// Descriptor keys for CustomerPriceBook. They are separate from CustomerGroup's fields of
		/// the same names, such as CustomerGroupIdPropertyMetadata, because each class declares its
		/// own static members.
		/// </summary>
		public static EntityProperty CustomerPriceBookIdPropertyMetadata;
		public static EntityProperty CustomerIdPropertyMetadata;
		public static EntityProperty CustomerGroupIdPropertyMetadata;
		public static EntityProperty PriceBookIdPropertyMetadata;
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
		public static EntityProperty PriceBookPropertyMetadata;

		#endregion
	}
}
