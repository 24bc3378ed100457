/*
 * Defines an entity that links one price book to one product through Guid foreign keys, with extra
 * settings held as a JSON string. Every persisted value is read and written through GetValue and
 * SetValue, keyed by the static metadata fields registered below. PropertiesModel parses
 * Properties on first read and caches the result. Assigning PropertiesModel writes the JSON back,
 * and a change to Properties clears the cache. The static constructor initializes relations, then
 * registers SyncTime for synchronization and IsDeleted for logical delete.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class PriceBookProduct : EntityBase
    {
		/// <summary>
		/// Cache of the parsed Properties JSON; null means the next PropertiesModel read must parse
		/// again.
		/// </summary>
		private PriceBookProductPropertiesModel _propertiesModel;

		/// <summary>
		/// Each field registers one property with EntityMetadata, and the accessors below use it as
		/// the key into the entity's value store. The registered names match the property names,
		/// including the "Properties" case that OnPropertyChanged tests.
		/// </summary>
		public static readonly EntityProperty PriceBookProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PriceBookProduct, Guid>("PriceBookProductId", false, true, false, "", "", null, true, false, false));
		public static readonly EntityProperty PriceBookIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PriceBookProduct, Guid>("PriceBookId", false, false, false, "PriceBook", "", null, true, false, false));
		public static readonly EntityProperty ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PriceBookProduct, Guid>("ProductId", false, false, false, "Product", "", null, true, false, false));
		public static readonly EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PriceBookProduct, String>("Properties", true, false, false, "", "", null, true, false, false));
		public static readonly EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PriceBookProduct, String>("CreatedBy", false, false, false, "", "", null, true, false, false));
		public static readonly EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PriceBookProduct, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
		public static readonly EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PriceBookProduct, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
		public static readonly EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PriceBookProduct, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
		public static readonly EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PriceBookProduct, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
		public static readonly EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PriceBookProduct, Boolean>("IsActive", false, false, false, "", "", null, true, false, false));
		public static readonly EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PriceBookProduct, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
		public static readonly EntityProperty TimeStampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PriceBookProduct, byte[]>("TimeStamp", false, false, false, "", "", null, true, false, false));
		/// <summary>
		/// Navigation entries for PriceBook and Product; the ForeignKey attributes on PriceBookId
		/// and ProductId refer to these same navigation names.
		/// </summary>
		public static readonly EntityProperty PriceBookPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<PriceBookProduct, PriceBook>("PriceBook", false, "", QueryDirection.Ascending));
		public static readonly EntityProperty ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<PriceBookProduct, Product>("Product", false, "", QueryDirection.Ascending));

		/// <summary>
		/// Only the Properties string carries this data when serialized; the parsed object is
		/// skipped.
		/// </summary>
		[IgnoreDataMember]
		public PriceBookProductPropertiesModel PropertiesModel
		{
			get
		    {
				// Parse only once per cache reset. A null or empty Properties, or JSON that fails
				// to deserialize (the exception is swallowed), leaves the field null here.
				if (_propertiesModel == null)
				{
				    if (String.IsNullOrEmpty(Properties) == false)
				    {
				        try
				        {
				            _propertiesModel = SimpleJson.DeserializeObject<PriceBookProductPropertiesModel>(Properties);
				        }
				        catch (Exception)
				        {
				        }
				    }
				
				    // Fall back to an empty model so callers never get null. This default is
				    // cached but not written back, so Properties keeps its old value, for example
				    // an empty or invalid string.
				    if (_propertiesModel == null)
				    {
				        _propertiesModel = new PriceBookProductPropertiesModel();
				    }
				}
				
				return _propertiesModel;
			}
			set
			{
				// Serialization happens only when the value differs from the cached field under
				// !=. Assigning back the same instance the getter returned writes nothing, so
				// in-place edits to that object do not reach Properties through this path.
				// Assigning null sets Properties to null, and the next read yields a fresh empty
				// model.
				if (_propertiesModel != value)
				{
					_propertiesModel = value;
					this.Properties = (_propertiesModel != null) ? SimpleJson.SerializeObject(_propertiesModel): null;
				}
			}
		}
	
        /// <summary>
        /// Dropping the cache whenever Properties changes makes the next PropertiesModel read
        /// re-parse the new JSON rather than return a stale object.
        /// </summary>
        protected override void OnPropertyChanged(String propertyName)
        {
            base.OnPropertyChanged(propertyName);
			
			switch (propertyName)
			{
				case "Properties":
					_propertiesModel = null;
					break;
			}
        }

		/// <summary>
		/// Runs once for the type before its first use, so the registrations in _Initialize are in
		/// place before any instance exists.
		/// </summary>
		static PriceBookProduct()
		{
			_Initialize();
		}

		internal static void _Initialize()
		{
			// Relations are initialized before the synchronization and logical-delete properties
			// are registered.
			EntityRelations.Initialize();
            
			EntityMetadata.RegisterSynchronizationProperty(typeof(PriceBookProduct), "SyncTime");
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(PriceBookProduct), "IsDeleted");
		}

        [PrimaryKey]
		public Guid PriceBookProductId
		{
			get
			{
				return (Guid)GetValue(PriceBookProductIdPropertyMetadata);
			}
			set
			{
				SetValue(PriceBookProductIdPropertyMetadata, value);
			}
		}

        /// <summary>
        /// Links PriceBookId to the PriceBook navigation property under the named constraint.
        /// </summary>
        [ForeignKey(typeof(PriceBook), "PriceBookId", "PriceBook", Name = @"FK_PriceBookProducts_PriceBooks")]
		public Guid PriceBookId
		{
			get
			{
				return (Guid)GetValue(PriceBookIdPropertyMetadata);
			}
			set
			{
				SetValue(PriceBookIdPropertyMetadata, value);
			}
		}

        /// <summary>
        /// Links ProductId to the Product navigation property under the named constraint.
        /// </summary>
        [ForeignKey(typeof(Product), "ProductId", "Product", Name = @"FK_PriceBookProducts_Products")]
		public Guid ProductId
		{
			get
			{
				return (Guid)GetValue(ProductIdPropertyMetadata);
			}
			set
			{
				SetValue(ProductIdPropertyMetadata, value);
			}
		}

		public String Properties
		{
			get
			{
				return (String)GetValue(PropertiesPropertyMetadata);
			}
			set
			{
				SetValue(PropertiesPropertyMetadata, value);
			}
		}
		
		[MaxLength(255)]
		public String CreatedBy
		{
			get
			{
				return (String)GetValue(CreatedByPropertyMetadata);
			}
			set
			{
				SetValue(CreatedByPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Serialized as UTC, as are ModifiedDate and SyncTime.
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
		public String ModifiedBy
		{
			get
			{
				return (String)GetValue(ModifiedByPropertyMetadata);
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

		/// <summary>
		/// Nullable; this is the property registered for synchronization in _Initialize.
		/// </summary>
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

		public Boolean IsActive
		{
			get
			{
				return (Boolean)GetValue(IsActivePropertyMetadata);
			}
			set
			{
				SetValue(IsActivePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Registered in _Initialize as the logical-delete flag for this type.
		/// </summary>
		public Boolean IsDeleted
		{
			get
			{
				return (Boolean)GetValue(IsDeletedPropertyMetadata);
			}
			set
			{
				SetValue(IsDeletedPropertyMetadata, value);
			}
		}
		
		/// <summary>
		/// Limited to at most 8 bytes.
		/// </summary>
		[MaxLength(8)]
		public byte[] TimeStamp
		{
			get
			{
				return (byte[])GetValue(TimeStampPropertyMetadata);
			}
			set
			{
				SetValue(TimeStampPropertyMetadata, value);
			}
		}

        [NavigationProperty(NavigationPropertyType.Scalar)]
		public PriceBook PriceBook
		{
			get
			{
				return (PriceBook)GetValue(PriceBookPropertyMetadata);
			}
			set
			{
				SetValue(PriceBookPropertyMetadata, value);
			}
		}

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
		
    }
}
