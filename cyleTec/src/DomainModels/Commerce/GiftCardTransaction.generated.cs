/*
 * Defines the persisted gift card transaction entity on EntityBase, where every column and link is
 * stored through registered property metadata rather than backing fields. Each scalar and
 * navigation property reads and writes through GetValue and SetValue with its static metadata key.
 * The free-form Properties string column is mirrored by a lazily parsed JSON model.
 * OnPropertyChanged keeps the two in step by dropping the parsed copy when the string changes.
 * Static initialization registers SyncTime and IsDeleted as the synchronization and logical-delete
 * columns.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using System.Runtime.Serialization;
using Intersoft.Fensalix.Data.EntityModel.Modeling;


namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Defines the structure for a "GiftCardTransaction".
	/// </summary>
	public partial class GiftCardTransaction : EntityBase
	{
		#region Public Static Properties Metadata

		/// <summary>
		/// Metadata keys registered once per type. Each instance property below passes its key to
		/// GetValue and SetValue, and the name string here matches the property it backs.
		/// </summary>
		public static EntityProperty GiftCardTransactionsIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, Guid>("GiftCardTransactionsId", false, true, false, "", "", null, true, false, false));
		/// <summary>
		/// Foreign-key columns pass the name of their navigation property as an extra argument
		/// (GiftCard here, then Order, Transaction and Customer), pairing each id with the
		/// reference declared further down.
		/// </summary>
		public static EntityProperty GiftCardIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, Guid>("GiftCardId", false, false, false, "GiftCard", "", null, true, false, false));
		public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, string>("Type", false, false, false, "", "", null, true, false, false));
		/// <summary>
		/// OrderId, TransactionId and CustomerId are Guid?, so a row need not link to those
		/// records, while GiftCardId is a plain Guid and always holds a value.
		/// </summary>
		public static EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, Guid?>("OrderId", true, false, false, "Order", "", null, true, false, false));
		public static EntityProperty TransactionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, Guid?>("TransactionId", true, false, false, "Transaction", "", null, true, false, false));
		public static EntityProperty StartBalancePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, decimal>("StartBalance", false, false, false, "", "", null, true, false, false));
		public static EntityProperty EndBalancePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, decimal>("EndBalance", false, false, false, "", "", null, true, false, false));
		public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, string>("Properties", true, false, false, "", "", null, true, false, false));
		public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
		public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
		public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
		public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
		public static EntityProperty TimeStampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, byte[]>("TimeStamp", false, false, false, "", "", null, true, false, false));
		public static EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCardTransaction, Guid?>("CustomerId", true, false, false, "Customer", "", null, true, false, false));
		public static EntityProperty GiftCardPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<GiftCardTransaction, GiftCard>("GiftCard", false, "", QueryDirection.Identity));
		public static EntityProperty OrderPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<GiftCardTransaction, Order>("Order", false, "", QueryDirection.Identity));
		public static EntityProperty TransactionPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<GiftCardTransaction, Transaction>("Transaction", false, "", QueryDirection.Identity));
		public static EntityProperty CustomerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<GiftCardTransaction, Customer>("Customer", false, "", QueryDirection.Identity));
		#endregion

		#region Fields and Properties

		/// <summary>
		/// Cached parse of the Properties JSON. Null means it has not been parsed yet or was
		/// invalidated, and the getter rebuilds it on the next read.
		/// </summary>
		private GiftCardTransactionPropertiesModel _propertiesModel;

		[IgnoreDataMember]
		public GiftCardTransactionPropertiesModel PropertiesModel
		{
			get
			{
				// Parsing happens only on the first read after a reset. A null or empty Properties
				// skips parsing, and malformed JSON is swallowed by the empty catch. Both cases
				// leave the cache null, so an empty model is created instead.
				if (_propertiesModel == null)
				{
					string propertiesModelJson = Properties;

					if (!string.IsNullOrEmpty(propertiesModelJson))
					{
						try
						{
							_propertiesModel = SimpleJson.DeserializeObject<GiftCardTransactionPropertiesModel>(propertiesModelJson);
						}
						catch
						{
						}
					}

					// The default model is not written back, so Properties stays as it was. Edits
					// to the returned object are not serialized either; assign the model through
					// the setter to store them.
					if (_propertiesModel == null)
						_propertiesModel = new GiftCardTransactionPropertiesModel();
				}

				return _propertiesModel;
			}

			set
			{
				// Assigning the value already cached does nothing. Assigning null writes null to
				// Properties, and the next read then yields a new empty model.
				if (_propertiesModel != value)
				{
					// The cache is set before Properties is written. If that write raises a change
					// notification for Properties, the override below clears the cache, and the
					// next read re-parses the JSON just produced.
					_propertiesModel = value;

					// Trigger the property to update the base field.
					Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
				}
			}
		}

		/// <summary>
		/// Any change notification naming the Properties column, whatever set it, invalidates the
		/// parsed model.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			// Reset the models when their underlying JSON model changes
			if (propertyName == PropertiesPropertyMetadata.Name)
				_propertiesModel = null;

			// The base notification runs after the reset, so listeners that read PropertiesModel
			// then parse the new JSON.
			base.OnPropertyChanged(propertyName);
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Static field initializers run before this body, so all the metadata above is registered
		/// before _Initialize refers to it.
		/// </summary>
		static GiftCardTransaction()
		{
			_Initialize();
		}

		internal static void _Initialize()
		{
			EntityRelations.Initialize();

			// These strings match the SyncTime and IsDeleted metadata names registered above.
			EntityMetadata.RegisterSynchronizationProperty(typeof(GiftCardTransaction), "SyncTime");
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(GiftCardTransaction), "IsDeleted");
		}

		#endregion

		#region Public Instance Properties

		[PrimaryKey]
		public Guid GiftCardTransactionsId
		{
			// Each cast unboxes the stored object. The non-nullable types (Guid, decimal,
			// DateTime, bool) throw on a null value, while the Guid? and DateTime? properties
			// accept null.
			get { return (Guid)GetValue(GiftCardTransactionsIdPropertyMetadata); }
			set { SetValue(GiftCardTransactionsIdPropertyMetadata, value); }
		}

		[ForeignKey(typeof(GiftCard), "GiftCardId", "GiftCard", Name="FK_GiftCardTransactions_GiftCards")]
		public Guid GiftCardId
		{
			get { return (Guid)GetValue(GiftCardIdPropertyMetadata); }
			set { SetValue(GiftCardIdPropertyMetadata, value); }
		}

		/// <summary>
		/// TypeFormatted and Message in the other half of this partial class compare this value to
		/// fixed lowercase codes such as payment and refund.
		/// </summary>
		[MaxLength(50)]
		public string Type
		{
			get { return (string)GetValue(TypePropertyMetadata); }
			set { SetValue(TypePropertyMetadata, value); }
		}

		[ForeignKey(typeof(Order), "OrderId", "Order", Name="FK_GiftCardTransactions_Orders")]
		public Guid? OrderId
		{
			get { return (Guid?)GetValue(OrderIdPropertyMetadata); }
			set { SetValue(OrderIdPropertyMetadata, value); }
		}

		[ForeignKey(typeof(Transaction), "TransactionId", "Transaction", Name="FK_GiftCardTransactions_Transactions")]
		public Guid? TransactionId
		{
			get { return (Guid?)GetValue(TransactionIdPropertyMetadata); }
			set { SetValue(TransactionIdPropertyMetadata, value); }
		}

		public decimal StartBalance
		{
			get { return (decimal)GetValue(StartBalancePropertyMetadata); }
			set { SetValue(StartBalancePropertyMetadata, value); }
		}

		public decimal EndBalance
		{
			get { return (decimal)GetValue(EndBalancePropertyMetadata); }
			set { SetValue(EndBalancePropertyMetadata, value); }
		}

		/// <summary>
		/// Holds the raw JSON text behind PropertiesModel. Setting it directly discards the parsed
		/// copy when its change notification reaches OnPropertyChanged.
		/// </summary>
		public string Properties
		{
			get { return (string)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}

		[MaxLength(255)]
		public string CreatedBy
		{
			get { return (string)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}

		[DateTimeSerializationAttribute(DateTimeKind.Utc)]
		public DateTime CreatedDate
		{
			get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}

		[MaxLength(255)]
		public string ModifiedBy
		{
			get { return (string)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}

		[DateTimeSerializationAttribute(DateTimeKind.Utc)]
		public DateTime ModifiedDate
		{
			get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}

		[DateTimeSerializationAttribute(DateTimeKind.Utc)]
		public DateTime? SyncTime
		{
			get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}

		public bool IsDeleted
		{
			get { return (bool)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}

		[MaxLength(8)]
		public byte[] TimeStamp
		{
			get { return (byte[])GetValue(TimeStampPropertyMetadata); }
			set { SetValue(TimeStampPropertyMetadata, value); }
		}

		[ForeignKey(typeof(Customer), "CustomerId", "Customer", Name="FK_GiftCardTransactions_Customers")]
		public Guid? CustomerId
		{
			get { return (Guid?)GetValue(CustomerIdPropertyMetadata); }
			set { SetValue(CustomerIdPropertyMetadata, value); }
		}
		#endregion

		#region Public Instance Navigation Properties

		/// <summary>
		/// Navigation references use the same GetValue and SetValue store as the id columns, and
		/// each one is marked as the foreign-key side of its relation.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.ForeignKey)]
		public GiftCard GiftCard
		{
			get { return (GiftCard)GetValue(GiftCardPropertyMetadata); }
			set { SetValue(GiftCardPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.ForeignKey)]
		public Order Order
		{
			get { return (Order)GetValue(OrderPropertyMetadata); }
			set { SetValue(OrderPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.ForeignKey)]
		public Transaction Transaction
		{
			get { return (Transaction)GetValue(TransactionPropertyMetadata); }
			set { SetValue(TransactionPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.ForeignKey)]
		public Customer Customer
		{
			get { return (Customer)GetValue(CustomerPropertyMetadata); }
			set { SetValue(CustomerPropertyMetadata, value); }
		}
		#endregion

	}
}
