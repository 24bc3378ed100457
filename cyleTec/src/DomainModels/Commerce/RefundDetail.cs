/*
 * RefundDetail is an entity that links a refund to an order line with a quantity. Every column is
 * read and written through the base class's GetValue and SetValue, keyed by static EntityProperty
 * metadata. The static constructor registers that metadata once per type, then _Initialize
 * registers SyncTime as the synchronization property and IsDeleted as the logical delete property.
 * The Properties column holds JSON. PropertiesModel parses it lazily into a cached
 * RefundDetailPropertiesModel and serializes it back when a model is assigned, and
 * OnPropertyChanged drops the cache whenever Properties changes.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using System.Runtime.Serialization;
namespace cyleTec.DomainModels.Commerce
{
	public class RefundDetail : EntityBase
	{
		/// <summary>
		/// Cached result of parsing Properties; null means it has not been parsed yet or was
		/// invalidated by a change to Properties.
		/// </summary>
		RefundDetailPropertiesModel _propertiesModel;

		/// <summary>
		/// These handles are the keys that every accessor below passes to GetValue and SetValue, so
		/// they must be assigned by the static constructor before any instance property is touched.
		/// </summary>
		public static EntityProperty RefundDetailIdPropertyMetadata;
		public static EntityProperty RefundIdPropertyMetadata;
		public static EntityProperty OrderDetailIdPropertyMetadata;
		public static EntityProperty QuantityPropertyMetadata;
		public static EntityProperty CreatedByPropertyMetadata;
		public static EntityProperty CreatedDatePropertyMetadata;
		public static EntityProperty ModifiedByPropertyMetadata;
		public static EntityProperty ModifiedDatePropertyMetadata;
		public static EntityProperty SyncTimePropertyMetadata;
		public static EntityProperty IsDeletedPropertyMetadata;
		public static EntityProperty TimestampPropertyMetadata;
		public static EntityProperty PropertiesPropertyMetadata;
		public static EntityProperty RefundPropertyMetadata;
		public static EntityProperty OrderDetailPropertyMetadata;

		static RefundDetail()
		{
			RefundDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RefundDetail, Guid>("RefundDetailId", false, true, false, "", "", null, true, false, false));
			// The fifth argument names the navigation property, Refund here and OrderDetail on the
			// next line, which ties each key column to the navigation entries registered at the
			// end of this constructor.
			RefundIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RefundDetail, Guid>("RefundId", false, false, false, "Refund", "", null, true, false, false));
			OrderDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RefundDetail, Guid>("OrderDetailId", false, false, false, "OrderDetail", "", null, true, false, false));
			QuantityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RefundDetail, int>("Quantity", false, false, false, "", "", null, true, false, false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RefundDetail, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RefundDetail, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RefundDetail, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RefundDetail, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RefundDetail, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RefundDetail, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RefundDetail, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
			PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RefundDetail, string>("Properties", true, false, false, "", "", null, true, false, false));
			RefundPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<RefundDetail, Refund>("Refund", false, "", QueryDirection.Ascending));
			OrderDetailPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<RefundDetail, OrderDetail>("OrderDetail", false, "", QueryDirection.Ascending));
			// Runs only after every Register call, so the SyncTime and IsDeleted names it refers
			// to are already registered.
			_Initialize();
		}

		internal static void _Initialize()
		{
			EntityRelations.Initialize();
#pragma warning disable 618
			// Warning 618 is the obsolete-member warning, suppressed here only around these two
			// registration calls.
			EntityMetadata.RegisterSynchronizationProperty(typeof(RefundDetail), "SyncTime");
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(RefundDetail), "IsDeleted");
#pragma warning restore 618
		}

		[PrimaryKey]
		public Guid RefundDetailId
		{
			get
			{
				return (Guid)GetValue(RefundDetailIdPropertyMetadata);
			}
			set
			{
				SetValue(RefundDetailIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// The attribute names the parent type, the key column and the navigation property, plus
		/// the constraint name.
		/// </summary>
		[ForeignKey(typeof(Refund), "RefundId", "Refund", Name = "FK_RefundDetails_Refunds")]
		public Guid RefundId
		{
			get
			{
				return (Guid)GetValue(RefundIdPropertyMetadata);
			}
			set
			{
				SetValue(RefundIdPropertyMetadata, value);
			}
		}

		[ForeignKey(typeof(OrderDetail), "OrderDetailId", "OrderDetail", Name = "FK_RefundDetails_OrderDetails")]
		public Guid OrderDetailId
		{
			get
			{
				return (Guid)GetValue(OrderDetailIdPropertyMetadata);
			}
			set
			{
				SetValue(OrderDetailIdPropertyMetadata, value);
			}
		}


		public int Quantity
		{
			get
			{
				return (int)GetValue(QuantityPropertyMetadata);
			}
			set
			{
				SetValue(QuantityPropertyMetadata, value);
			}
		}

		[MaxLength(255)]
		public string CreatedBy
		{
			get
			{
				return (string)GetValue(CreatedByPropertyMetadata);
			}
			set
			{
				SetValue(CreatedByPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Marks the value to be serialized as UTC, like ModifiedDate and SyncTime.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime CreatedDate
		{
			get
			{
				return (DateTime)GetValue(CreatedDatePropertyMetadata);
			}
			set
			{
				SetValue(CreatedDatePropertyMetadata, value);
			}
		}

		[MaxLength(255)]
		public string ModifiedBy
		{
			get
			{
				return (string)GetValue(ModifiedByPropertyMetadata);
			}
			set
			{
				SetValue(ModifiedByPropertyMetadata, value);
			}
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime ModifiedDate
		{
			get
			{
				return (DateTime)GetValue(ModifiedDatePropertyMetadata);
			}
			set
			{
				SetValue(ModifiedDatePropertyMetadata, value);
			}
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime? SyncTime
		{
			get
			{
				return (DateTime?)GetValue(SyncTimePropertyMetadata);
			}
			set
			{
				SetValue(SyncTimePropertyMetadata, value);
			}
		}

		public bool IsDeleted
		{
			get
			{
				return (bool)GetValue(IsDeletedPropertyMetadata);
			}
			set
			{
				SetValue(IsDeletedPropertyMetadata, value);
			}
		}

		/// <summary>
		/// The byte array is capped at 8 bytes by MaxLength.
		/// </summary>
		[MaxLength(8)]
		public byte[] Timestamp
		{
			get
			{
				return (byte[])GetValue(TimestampPropertyMetadata);
			}
			set
			{
				SetValue(TimestampPropertyMetadata, value);
			}
		}

		public string Properties
		{
			get
			{
				return (string)GetValue(PropertiesPropertyMetadata);
			}
			set
			{
				SetValue(PropertiesPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Refund Refund
		{
			get
			{
				return (Refund)GetValue(RefundPropertyMetadata);
			}
			set
			{
				SetValue(RefundPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Scalar)]
		public OrderDetail OrderDetail
		{
			get
			{
				return (OrderDetail)GetValue(OrderDetailPropertyMetadata);
			}
			set
			{
				SetValue(OrderDetailPropertyMetadata, value);
			}
		}

		/// <summary>
		/// A fixed display name, kept out of data-contract serialization like the two members after
		/// it.
		/// </summary>
		[IgnoreDataMember]
		public string EntityName
		{
			get { return "Refund Detail"; }
		}

		[IgnoreDataMember]
		public string PrimaryKey
		{
			// Uses Guid.ToString() with its default format: 32 hex digits in 8-4-4-4-12 groups
			// separated by hyphens.
			get { return RefundDetailId.ToString(); }
		}

		[IgnoreDataMember]
		public RefundDetailPropertiesModel PropertiesModel
		{
			get
			{
				// The JSON is parsed only on the first read after construction or invalidation,
				// and later reads return the same instance.
				if (_propertiesModel == null)
				{
					string properties = Properties;
					if (!string.IsNullOrEmpty(properties))
					{
						// Malformed JSON throws inside the deserializer; the exception is
						// swallowed and the code falls through to an empty model.
						try
						{
							_propertiesModel = SimpleJson.DeserializeObject<RefundDetailPropertiesModel>(properties);
						}
						catch { }
					}
					// Both an empty or null Properties value and a failed parse end here, so the
					// getter never returns null.
					if (_propertiesModel == null)
						_propertiesModel = new RefundDetailPropertiesModel();
				}

				return _propertiesModel;
			}
			set
			{
				// This is a reference comparison, so assigning the same instance again after
				// mutating it does not rewrite Properties; only a different instance or null is
				// serialized.
				if (_propertiesModel != value)
				{
					_propertiesModel = value;
					// Null clears the JSON column. If setting Properties raises OnPropertyChanged
					// for it, the override clears the cache just assigned, and the next read
					// re-parses the JSON into a new instance.
					Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
				}
			}
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			// Any change to the raw JSON, whether from this class, a caller or a data load,
			// invalidates the parsed model so that it cannot drift from the column.
			if (propertyName == "Properties")
				_propertiesModel = null;
			// The cache is cleared before the base call so that handlers reacting to the change
			// see the new JSON when they read PropertiesModel.
			base.OnPropertyChanged(propertyName);
		}
	}
}
