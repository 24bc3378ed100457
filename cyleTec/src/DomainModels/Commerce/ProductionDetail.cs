/*
 * Describes a data entity whose columns tie a Transfer and a Product to a Quantity, with creator,
 * modifier, sync-time, IsDeleted and Timestamp values alongside. The static constructor registers
 * one EntityProperty per column or navigation, and each public property reads and writes its value
 * through the base GetValue and SetValue, using that metadata as the key. A free-form JSON string
 * in Properties is exposed as a typed ProductionDetailPropertyModel that is parsed on first read
 * and cached until the string changes. Each instance also gets a TransferDetails list bound to it
 * in Initialize.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
	public class ProductionDetail : Intersoft.Fensalix.Data.EntityModel.EntityBase
	{ 
		/// <summary>
		/// Cache of the parsed Properties JSON. Null means it must be parsed again on the next read
		/// of PropertiesModel; OnPropertyChanged sets it back to null whenever Properties changes.
		/// </summary>
		private ProductionDetailPropertyModel _propertiesModel;
		
		/// <summary>
		/// Registry keys for each stored value and navigation. They are assigned once in the static
		/// constructor and then passed to GetValue and SetValue by the accessor of the same name.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductionDetailIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TransferIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty QuantityPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PropertiesPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ExternalSyncTimePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TransferPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TransferDetailsPropertyMetadata;
		
		/// <summary>
		/// Kept out of data-contract serialization; its content is carried by the Properties string
		/// it mirrors.
		/// </summary>
		[IgnoreDataMember]
		public ProductionDetailPropertyModel PropertiesModel
		{
			get
			{
				// Lazy parse that runs only while the cache is empty, so repeated reads return the
				// same object until Properties changes.
				if (_propertiesModel == null)
				{
					string model = Properties;
					// A null or empty string skips parsing and falls through to a default model.
					if (!string.IsNullOrEmpty(model))
					{
						// Malformed JSON is swallowed here. The cache stays null and a blank model
						// is returned, while Properties keeps its unparseable text until a model
						// is assigned.
						try
						{
							_propertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<ProductionDetailPropertyModel>(model);
						}
						catch{}
					}
						
					// Ensures the getter never returns null. The blank model is not written back,
					// so reading alone leaves the stored string unchanged.
					if (_propertiesModel == null)
					{
						_propertiesModel = new ProductionDetailPropertyModel();
					}
				}
				return _propertiesModel;
			}
			set
			{
				// Serializes only when the value is a different object from the cached one.
				// Assigning back the very object the getter returned therefore leaves Properties
				// as it was, even if that object was edited.
				if (_propertiesModel != value)
				{
					_propertiesModel = value;
					// Assigning null stores a null string, so the next read returns a fresh blank
					// model rather than null.
					Properties = _propertiesModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_propertiesModel) : null;
				}
			}
		}
		/// <summary>
		/// Keeps the cached model in step with Properties however that string is changed. The base
		/// method is then called.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			// Exact, case-sensitive match on the name registered for the Properties metadata.
			if (propertyName == "Properties")
			{
				_propertiesModel = null;
			}
			base.OnPropertyChanged(propertyName);
		}
		
		public ProductionDetail() : base()
		{
		}
		
		/// <summary>
		/// Base set-up runs first, then each instance gets its own TransferDetails list tied to
		/// this entity through TransferDetailsPropertyMetadata. The static constructor has already
		/// set that field before any instance exists.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			TransferDetails = new RelatedList<TransferDetail>(this, TransferDetailsPropertyMetadata);
		}
		
		/// <summary>
		/// Runs once before the type is first used and fills every metadata field above. The
		/// TransferId and ProductId entries name Transfer and Product, the navigations their keys
		/// belong to. The third argument is true only for ProductionDetailId, the [PrimaryKey]
		/// property.
		/// </summary>
		static ProductionDetail()
		{	
			ProductionDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.Guid>("ProductionDetailId", false, true, false, string.Empty, string.Empty, null, true, false, false));
			TransferIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.Guid>("TransferId", false, false, false, "Transfer", string.Empty, null, true, false, false));
			ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.Guid>("ProductId", false, false, false, "Product", string.Empty, null, true, false, false));
			QuantityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.Double>("Quantity", false, false, false, string.Empty, string.Empty, null, true, false, false));
			PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.String>("Properties", true, false, false, string.Empty, string.Empty, null, true, false, false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.String>("CreatedBy", false, false, false, string.Empty, string.Empty, null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.DateTime>("CreatedDate", false, false, false, string.Empty, string.Empty, null, true, false, false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.String>("ModifiedBy", false, false, false, string.Empty, string.Empty, null, true, false, false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.DateTime>("ModifiedDate", false, false, false, string.Empty, string.Empty, null, true, false, false));
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.DateTime?>("SyncTime", true, false, false, string.Empty, string.Empty, null, true, false, false));
			ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.DateTime?>("ExternalSyncTime", true, false, false, string.Empty, string.Empty, null, true, false, false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.Boolean>("IsDeleted", false, false, false, string.Empty, string.Empty, null, true, false, false));
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionDetail, System.Byte[]>("Timestamp", false, false, false, string.Empty, string.Empty, null, true, false, false));
			// Scalar navigations to the related Product and Transfer, both registered with
			// QueryDirection.InOut; the TransferDetails list below uses QueryDirection.Out
			// instead.
			ProductPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductionDetail, Product>("Product", false, string.Empty, Intersoft.Fensalix.Data.QueryDirection.InOut));
			TransferPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductionDetail, Transfer>("Transfer", false, string.Empty, Intersoft.Fensalix.Data.QueryDirection.InOut));
			TransferDetailsPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<ProductionDetail, RelatedList<TransferDetail>>("TransferDetails", false, string.Empty, Intersoft.Fensalix.Data.QueryDirection.Out));
			
			// Called last, so the relations set-up runs only after all of this type's properties
			// are registered.
			_Initialize();
		}
		
		
		/// <summary>
		/// Internal, so other code in the assembly can trigger the same relations set-up that the
		/// static constructor does.
		/// </summary>
		internal static void _Initialize() 
		{
			EntityRelations.Initialize();
		}
		
		/// <summary>
		/// The ProductionDetailId entity property
		/// </summary>
		[PrimaryKey]
		public System.Guid ProductionDetailId
		{
			get
			{
				// Unboxes the stored value, so the registered type must stay System.Guid for this
				// cast to succeed.
				return (System.Guid)GetValue(ProductionDetailIdPropertyMetadata);
			}
			set
			{
				SetValue(ProductionDetailIdPropertyMetadata, value);
			}
		}
		/// <summary>
		/// The TransferId entity property
		/// </summary>
		[ForeignKey(typeof(Transfer), "TransferId", "Transfer", Name = "FK_ProductionDetails_Transfers")]
		public System.Guid TransferId
		{
			get
			{
				// Key column for the Transfer navigation; the ForeignKey attribute links it to the
				// Transfer type under the name FK_ProductionDetails_Transfers.
				return (System.Guid)GetValue(TransferIdPropertyMetadata);
			}
			set
			{
				SetValue(TransferIdPropertyMetadata, value);				
			}
		}
		/// <summary>
		/// The ProductId entity property
		/// </summary>
		[ForeignKey(typeof(Product), "ProductId", "Product", Name = "FK_ProductionDetails_Products")]
		public System.Guid ProductId
		{
			get
			{
				// Key column for the Product navigation, linked by the attribute to the Product
				// type.
				return (System.Guid)GetValue(ProductIdPropertyMetadata);
			}
			set
			{
				SetValue(ProductIdPropertyMetadata, value);				
			}
		}
		/// <summary>
		/// The Quantity entity property
		/// </summary>
		public System.Double Quantity
		{
			get
			{
				// Stored as a double, so fractional quantities are accepted.
				return (System.Double)GetValue(QuantityPropertyMetadata);
			}
			set
			{
				SetValue(QuantityPropertyMetadata, value);
			}
		}
		/// <summary>
		/// The Properties entity property
		/// </summary>
		public System.String Properties
		{
			get
			{
				// Raw JSON behind PropertiesModel. Assigning it directly does not touch the cache
				// itself; OnPropertyChanged clears the cache when the change is reported.
				return (System.String)GetValue(PropertiesPropertyMetadata);
			}
			set
			{
				SetValue(PropertiesPropertyMetadata, value);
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
				// Limited to 8 bytes by the MaxLength attribute.
				return (System.Byte[])GetValue(TimestampPropertyMetadata);
			}
			set
			{
				SetValue(TimestampPropertyMetadata, value);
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
		/// The Transfer entity property
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Transfer Transfer
		{
			get
			{
				return (Transfer)GetValue(TransferPropertyMetadata);
			}
			set
			{
				SetValue(TransferPropertyMetadata, value);
			}
		}
		/// <summary>
		/// The TransferDetails entity property
		/// </summary>
		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<TransferDetail> TransferDetails
		{
			get
			{
				// Normally the list created in Initialize and bound to this entity.
				return (RelatedList<TransferDetail>)GetValue(TransferDetailsPropertyMetadata);
			}
			set
			{
				SetValue(TransferDetailsPropertyMetadata, value);
			}
		}
	}
}
