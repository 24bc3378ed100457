using System;

using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;





namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents a Supplier entity.
	/// </summary>
	public class Supplier : EntityBase
	{
        public Supplier()
		{
		}

        protected override void Initialize()
		{
			// The base setup runs first so the entity's value store exists before the related
			// lists are created against it.
			base.Initialize();

			// Each list is bound to its own metadata entry. Transfers and Transfers1 are two
			// distinct Transfer relations, and swapping the metadata would mix them up.
			Transfers = new RelatedList<Transfer>(this, TransfersPropertyMetadata);
			Transfers1 = new RelatedList<Transfer>(this, Transfers1PropertyMetadata);
			// Creating these here means the lists are never null on a freshly built Supplier,
			// although a setter can still replace them.
			SerialNumbers = new RelatedList<SerialNumber>(this, SerialNumbersPropertyMetadata);
		}

		#region Property Metadata

		#region SupplierId

		/// <summary>
		/// Metadata for property: SupplierId.
		/// </summary>
		public new static EntityProperty SupplierIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Supplier, Guid>("SupplierId", false, true, false, ""));

		/// <summary>
		/// Gets or sets the value of the SupplierId property for this instance.
		/// </summary>
		[PrimaryKey]
		public new Guid SupplierId
		{
			// SupplierId is the primary key, and Guid.Empty is the unset default.
			get { return (Guid)GetValue(SupplierIdPropertyMetadata); }
			set { SetValue(SupplierIdPropertyMetadata, value); }
		}
		#endregion SupplierId

		#region Id

		/// <summary>
		/// Metadata for property: Id.
		/// </summary>
		public new static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Supplier, string>("Id", true, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the Id property for this instance.
		/// </summary>
		[MaxLength(100)]
		public new string Id
		{
			// Id is a nullable string of up to 100 characters and is separate from the SupplierId
			// key. Nothing here makes it unique.
			get { return (string)GetValue(IdPropertyMetadata); }
			set { SetValue(IdPropertyMetadata, value); }
		}
		#endregion Id

		#region Name

		/// <summary>
		/// Metadata for property: Name.
		/// </summary>
		public new static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Supplier, string>("Name", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the Name property for this instance.
		/// </summary>
		[MaxLength(255)]
		public new string Name
		{
			// The name is required and capped at 255 characters.
			get { return (string)GetValue(NamePropertyMetadata); }
			set { SetValue(NamePropertyMetadata, value); }
		}
		#endregion Name

		#region AddressId

		/// <summary>
		/// Metadata for property: AddressId.
		/// </summary>
		public new static EntityProperty AddressIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Supplier, Guid?>("AddressId", true, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the AddressId property for this instance.
		/// </summary>
		public new Guid? AddressId
		{
			// This is an optional address reference. Null means the supplier has no address, and
			// no navigation property is declared for it.
			get { return (Guid?)GetValue(AddressIdPropertyMetadata); }
			set { SetValue(AddressIdPropertyMetadata, value); }
		}
		#endregion AddressId

		#region CreatedBy

		/// <summary>
		/// Metadata for property: CreatedBy.
		/// </summary>
		public new static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Supplier, string>("CreatedBy", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the CreatedBy property for this instance.
		/// </summary>
		[MaxLength(255)]
		public new string CreatedBy
		{
			// CreatedBy is required and capped at 255 characters, the same as ModifiedBy.
			get { return (string)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}
		#endregion CreatedBy

		#region CreatedDate

		/// <summary>
		/// Metadata for property: CreatedDate.
		/// </summary>
		public new static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Supplier, DateTime>("CreatedDate", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the CreatedDate property for this instance.
		/// </summary>
		public new DateTime CreatedDate
		{
			// This is non-nullable, so an unset value reads as DateTime.MinValue.
			get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
		#endregion CreatedDate

		#region ModifiedBy

		/// <summary>
		/// Metadata for property: ModifiedBy.
		/// </summary>
		public new static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Supplier, string>("ModifiedBy", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the ModifiedBy property for this instance.
		/// </summary>
		[MaxLength(255)]
		public new string ModifiedBy
		{
			// ModifiedBy is required and capped at 255 characters, and it is not set
			// automatically.
			get { return (string)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}
		#endregion ModifiedBy

		#region ModifiedDate

		/// <summary>
		/// Metadata for property: ModifiedDate.
		/// </summary>
		public new static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Supplier, DateTime>("ModifiedDate", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the ModifiedDate property for this instance.
		/// </summary>
		public new DateTime ModifiedDate
		{
			// This is non-nullable, so an unset value reads as DateTime.MinValue.
			get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
		#endregion ModifiedDate

		#region SyncTime

		/// <summary>
		/// Metadata for property: SyncTime.
		/// </summary>
		public new static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Supplier, DateTime?>("SyncTime", true, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the SyncTime property for this instance.
		/// </summary>
		public new DateTime? SyncTime
		{
			// Null means the record has never been synced. That state must be kept distinct from a
			// real time.
			get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}
		#endregion SyncTime

		#region ExternalSyncTime

		/// <summary>
		/// Metadata for property: ExternalSyncTime.
		/// </summary>
		public new static EntityProperty ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Supplier, DateTime?>("ExternalSyncTime", true, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the ExternalSyncTime property for this instance.
		/// </summary>
		public new DateTime? ExternalSyncTime
		{
			// This is tracked separately from SyncTime, so the two can differ or be null on their
			// own.
			get { return (DateTime?)GetValue(ExternalSyncTimePropertyMetadata); }
			set { SetValue(ExternalSyncTimePropertyMetadata, value); }
		}
		#endregion ExternalSyncTime

		#region IsDeleted
		/// <summary>
		/// Metadata for property: IsDeleted.
		/// </summary>
		public new static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Supplier, bool>("IsDeleted", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the IsDeleted property for this instance.
		/// </summary>
		public new bool IsDeleted
		{
			// IsDeleted is a soft-delete flag, and related transfers and serial numbers are not
			// cleared by it.
			get { return (bool)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}
		#endregion IsDeleted

		#region Timestamp

		/// <summary>
		/// Metadata for property: Timestamp.
		/// </summary>
		public new static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Supplier, byte[]>("Timestamp", false, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the Timestamp property for this instance.
		/// </summary>
		[MaxLength(8)]
		public new byte[] Timestamp
		{
			// This is an 8-byte concurrency token that must round-trip unchanged on update.
			get { return (byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}
		#endregion Timestamp

		#region Transfers

		/// <summary>
		/// Metadata for property: Transfers.
		/// </summary>
		public new static EntityProperty TransfersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Supplier, RelatedList<Transfer>>("Transfers", false, "", QueryDirection.BaseToRelated));

		/// <summary>
		/// Gets or sets the value of the Transfers property for this instance.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Aggregation)]
		public new RelatedList<Transfer> Transfers
		{
			// Transfers is an aggregation loaded from this supplier outward. It is distinct from
			// Transfers1 even though both hold Transfer.
			get { return (RelatedList<Transfer>)GetValue(TransfersPropertyMetadata); }
			set { SetValue(TransfersPropertyMetadata, value); }
		}
		#endregion Transfers

		#region Transfers1

		/// <summary>
		/// Metadata for property: Transfers1.
		/// </summary>
		public new static EntityProperty Transfers1PropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Supplier, RelatedList<Transfer>>("Transfers1", false, "", QueryDirection.BaseToRelated));

		/// <summary>
		/// Gets or sets the value of the Transfers1 property for this instance.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Aggregation)]
		public new RelatedList<Transfer> Transfers1
		{
			// Transfers1 is the second Transfer relation to this supplier. Its meaning comes from
			// the relation metadata, not from its name.
			get { return (RelatedList<Transfer>)GetValue(Transfers1PropertyMetadata); }
			set { SetValue(Transfers1PropertyMetadata, value); }
		}
		#endregion Transfers1

		#region SerialNumbers

		/// <summary>
		/// Metadata for property: SerialNumbers.
		/// </summary>
		public new static EntityProperty SerialNumbersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Supplier, RelatedList<SerialNumber>>("SerialNumbers", false, "", QueryDirection.BaseToRelated));

		/// <summary>
		/// Gets or sets the value of the SerialNumbers property for this instance.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Aggregation)]
		public new RelatedList<SerialNumber> SerialNumbers
		{
			// SerialNumbers is an aggregation list created in Initialize. Replacing it through the
			// setter drops that list binding.
			get { return (RelatedList<SerialNumber>)GetValue(SerialNumbersPropertyMetadata); }
			set { SetValue(SerialNumbersPropertyMetadata, value); }
		}
		#endregion SerialNumbers


		#region Initialization (Static and Non-Static)

		static Supplier()
		{
			// This registers relations when Supplier is first used, before any instance setup
			// runs.
			_Initialize();
		}

		internal new static void _Initialize()
		{
			// This is shared relation registration and must tolerate repeated calls.
			EntityRelations.Initialize();
		}

		#endregion Initialization (Static and Non-Static)

		#endregion Property Metadata
	}
}
