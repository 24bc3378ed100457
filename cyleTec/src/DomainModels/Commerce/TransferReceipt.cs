/*
 * Describes a data entity recording, for one Product within a TransferTransaction, how much was
 * accepted, canceled and rejected, with optional Notes and the same creator, modifier, sync-time,
 * IsDeleted and Timestamp values used by related entities. A static constructor registers one
 * EntityProperty per column and per navigation; each public property then reads and writes through
 * the base GetValue and SetValue, keyed by that metadata. A JSON string in Properties is surfaced
 * as a typed TransferReceiptPropertyModel that is parsed lazily and cached until the string
 * changes. Unlike entities with list navigations, it has no instance set-up of its own and exposes
 * only two scalar navigations.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
	public class TransferReceipt : Intersoft.Fensalix.Data.EntityModel.EntityBase
	{ 
		/// <summary>
		/// Parsed form of Properties. Null means the next read of PropertiesModel must parse the
		/// string again.
		/// </summary>
		private TransferReceiptPropertyModel _propertiesModel;
		
		/// <summary>
		/// Metadata keys filled by the static constructor. Each accessor below passes its key to
		/// GetValue or SetValue, so a field and its registered name must stay paired.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TransferReceiptIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TransferTransactionIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty AcceptedQuantityPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CanceledQuantityPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty RejectedQuantityPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty NotesPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ExternalSyncTimePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PropertiesPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TransferTransactionPropertyMetadata;
		
		/// <summary>
		/// Not serialized as a data member; its content travels in the Properties string instead.
		/// </summary>
		[IgnoreDataMember]
		public TransferReceiptPropertyModel PropertiesModel
		{
			get
			{
				// Parsing happens only on a cache miss, so callers get the same object on each
				// read until Properties is changed.
				if (_propertiesModel == null)
				{
					string model = Properties;
					// Null or empty text is not parsed and leads straight to a default model.
					if (!string.IsNullOrEmpty(model))
					{
						// Any parse failure is discarded. The result is a blank model, and the
						// stored text is left as it was.
						try
						{
							_propertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<TransferReceiptPropertyModel>(model);
						}
						catch{}
					}
						
					// Fallback that keeps the getter from returning null. The new model is not
					// serialized into Properties by this read.
					if (_propertiesModel == null)
					{
						_propertiesModel = new TransferReceiptPropertyModel();
					}
				}
				return _propertiesModel;
			}
			set
			{
				// Compares against the cached object, so handing back the same instance, even
				// after editing it, does not rewrite Properties; a different instance must be
				// assigned for the JSON to be rebuilt.
				if (_propertiesModel != value)
				{
					_propertiesModel = value;
					// Null clears the string, and a later read then yields a new empty model.
					Properties = _propertiesModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_propertiesModel) : null;
				}
			}
		}
		/// <summary>
		/// Invalidates the cached model when the raw JSON changes from any path, including loads
		/// and direct assignment. The base implementation is then called so its handling for this
		/// hook still runs.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			// Only the Properties name triggers invalidation; changes to any other column leave
			// the cached model in place.
			if (propertyName == "Properties")
			{
				_propertiesModel = null;
			}
			base.OnPropertyChanged(propertyName);
		}
		
		/// <summary>
		/// Runs once, before the first instance or static member is used, and registers each
		/// column, then the two navigations. The third argument is true only for TransferReceiptId,
		/// which carries [PrimaryKey]. TransferTransactionId and ProductId pass the names of the
		/// navigations they feed. The second argument is true for Notes, SyncTime, ExternalSyncTime
		/// and Properties.
		/// </summary>
		static TransferReceipt()
		{	
			TransferReceiptIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.Guid>("TransferReceiptId", false, true, false, string.Empty, string.Empty, null, true, false, false));
			TransferTransactionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.Guid>("TransferTransactionId", false, false, false, "TransferTransaction", string.Empty, null, true, false, false));
			ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.Guid>("ProductId", false, false, false, "Product", string.Empty, null, true, false, false));
			AcceptedQuantityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.Double>("AcceptedQuantity", false, false, false, string.Empty, string.Empty, null, true, false, false));
			CanceledQuantityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.Double>("CanceledQuantity", false, false, false, string.Empty, string.Empty, null, true, false, false));
			RejectedQuantityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.Double>("RejectedQuantity", false, false, false, string.Empty, string.Empty, null, true, false, false));
			NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.String>("Notes", true, false, false, string.Empty, string.Empty, null, true, false, false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.String>("CreatedBy", false, false, false, string.Empty, string.Empty, null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.DateTime>("CreatedDate", false, false, false, string.Empty, string.Empty, null, true, false, false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.String>("ModifiedBy", false, false, false, string.Empty, string.Empty, null, true, false, false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.DateTime>("ModifiedDate", false, false, false, string.Empty, string.Empty, null, true, false, false));
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.DateTime?>("SyncTime", true, false, false, string.Empty, string.Empty, null, true, false, false));
			ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.DateTime?>("ExternalSyncTime", true, false, false, string.Empty, string.Empty, null, true, false, false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.Boolean>("IsDeleted", false, false, false, string.Empty, string.Empty, null, true, false, false));
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.Byte[]>("Timestamp", false, false, false, string.Empty, string.Empty, null, true, false, false));
			PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TransferReceipt, System.String>("Properties", true, false, false, string.Empty, string.Empty, null, true, false, false));
			// Scalar navigations for Product and TransferTransaction, both with
			// QueryDirection.InOut; this type registers no list navigation, so there is no
			// Initialize override to create one.
			ProductPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<TransferReceipt, Product>("Product", false, string.Empty, Intersoft.Fensalix.Data.QueryDirection.InOut));
			TransferTransactionPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<TransferReceipt, TransferTransaction>("TransferTransaction", false, string.Empty, Intersoft.Fensalix.Data.QueryDirection.InOut));
			
			// Placed after every registration so the relations set-up sees all of this type's
			// metadata.
			_Initialize();
		}
		
		
		/// <summary>
		/// Shares the relations set-up with other code in the assembly by forwarding to
		/// EntityRelations.Initialize.
		/// </summary>
		internal static void _Initialize() 
		{
			EntityRelations.Initialize();
		}
		
		/// <summary>
		/// The TransferReceiptId entity property
		/// </summary>
		[PrimaryKey]
		public System.Guid TransferReceiptId
		{
			get
			{
				// Unboxing cast; the value stored under this key must be a System.Guid.
				return (System.Guid)GetValue(TransferReceiptIdPropertyMetadata);
			}
			set
			{
				SetValue(TransferReceiptIdPropertyMetadata, value);
			}
		}
		/// <summary>
		/// The TransferTransactionId entity property
		/// </summary>
		[ForeignKey(typeof(TransferTransaction), "TransferTransactionId", "TransferTransaction", Name = "FK_TransferReceipts_TransferTransactions")]
		public System.Guid TransferTransactionId
		{
			get
			{
				// Key for the TransferTransaction navigation, tied by the attribute to that type
				// under FK_TransferReceipts_TransferTransactions.
				return (System.Guid)GetValue(TransferTransactionIdPropertyMetadata);
			}
			set
			{
				SetValue(TransferTransactionIdPropertyMetadata, value);				
			}
		}
		/// <summary>
		/// The ProductId entity property
		/// </summary>
		[ForeignKey(typeof(Product), "ProductId", "Product", Name = "FK_TransferReceipts_Products")]
		public System.Guid ProductId
		{
			get
			{
				// Key for the Product navigation, tied by the attribute to the Product type.
				return (System.Guid)GetValue(ProductIdPropertyMetadata);
			}
			set
			{
				SetValue(ProductIdPropertyMetadata, value);				
			}
		}
		/// <summary>
		/// The AcceptedQuantity entity property
		/// </summary>
		public System.Double AcceptedQuantity
		{
			get
			{
				// Accepted, canceled and rejected amounts are three independent doubles. This
				// class enforces no relation between them or to any total, so, for example, values
				// of 5, 2 and 1 are stored exactly as given.
				return (System.Double)GetValue(AcceptedQuantityPropertyMetadata);
			}
			set
			{
				SetValue(AcceptedQuantityPropertyMetadata, value);
			}
		}
		/// <summary>
		/// The CanceledQuantity entity property
		/// </summary>
		public System.Double CanceledQuantity
		{
			get
			{
				return (System.Double)GetValue(CanceledQuantityPropertyMetadata);
			}
			set
			{
				SetValue(CanceledQuantityPropertyMetadata, value);
			}
		}
		/// <summary>
		/// The RejectedQuantity entity property
		/// </summary>
		public System.Double RejectedQuantity
		{
			get
			{
				return (System.Double)GetValue(RejectedQuantityPropertyMetadata);
			}
			set
			{
				SetValue(RejectedQuantityPropertyMetadata, value);
			}
		}
		/// <summary>
		/// The Notes entity property
		/// </summary>
		public System.String Notes
		{
			get
			{
				// Free-text note, registered with true as its second argument like Properties and
				// the two sync times.
				return (System.String)GetValue(NotesPropertyMetadata);
			}
			set
			{
				SetValue(NotesPropertyMetadata, value);
			}
		}
		/// <summary>
		/// The CreatedBy entity property
		/// </summary>
		[MaxLength(255)]
		public System.String CreatedBy
		{
			get
			{
				// Capped at 255 characters by the MaxLength attribute, the same cap as ModifiedBy.
				return (System.String)GetValue(CreatedByPropertyMetadata);
			}
			set
			{
				SetValue(CreatedByPropertyMetadata, value);
			}
		}
		/// <summary>
		/// The CreatedDate entity property
		/// </summary>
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
		/// The ModifiedBy entity property
		/// </summary>
		[MaxLength(255)]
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
		/// The ModifiedDate entity property
		/// </summary>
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
		/// The SyncTime entity property
		/// </summary>
		public System.DateTime? SyncTime
		{
			get
			{
				// Nullable, so an absent value reads back as null rather than DateTime.MinValue.
				return (System.DateTime?)GetValue(SyncTimePropertyMetadata);
			}
			set
			{
				SetValue(SyncTimePropertyMetadata, value);
			}
		}
		/// <summary>
		/// The ExternalSyncTime entity property
		/// </summary>
		public System.DateTime? ExternalSyncTime
		{
			get
			{
				return (System.DateTime?)GetValue(ExternalSyncTimePropertyMetadata);
			}
			set
			{
				SetValue(ExternalSyncTimePropertyMetadata, value);
			}
		}
		/// <summary>
		/// The IsDeleted entity property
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
		/// The Timestamp entity property
		/// </summary>
		[MaxLength(8)]
		public System.Byte[] Timestamp
		{
			get
			{
				// Capped at 8 bytes by the MaxLength attribute.
				return (System.Byte[])GetValue(TimestampPropertyMetadata);
			}
			set
			{
				SetValue(TimestampPropertyMetadata, value);
			}
		}
		/// <summary>
		/// The Properties entity property
		/// </summary>
		public System.String Properties
		{
			get
			{
				// Raw JSON behind PropertiesModel. Writing it here bypasses the typed model, and
				// the OnPropertyChanged override clears the cache when the change is reported.
				return (System.String)GetValue(PropertiesPropertyMetadata);
			}
			set
			{
				SetValue(PropertiesPropertyMetadata, value);
			}
		}
		/// <summary>
		/// The Product entity property
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Product Product
		{
			get
			{
				return (Product)GetValue(ProductPropertyMetadata);
			}
			set
			{
				SetValue(ProductPropertyMetadata, value);
			}
		}
		/// <summary>
		/// The TransferTransaction entity property
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public TransferTransaction TransferTransaction
		{
			get
			{
				// Scalar navigation to the owning TransferTransaction, whose key is held in
				// TransferTransactionId.
				return (TransferTransaction)GetValue(TransferTransactionPropertyMetadata);
			}
			set
			{
				SetValue(TransferTransactionPropertyMetadata, value);
			}
		}
	}
}
