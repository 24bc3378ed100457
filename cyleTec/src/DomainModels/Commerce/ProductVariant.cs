namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Entity class which represents the entity 'ProductVariant'.
	/// <para/>
	/// </summary>
	public class ProductVariant : Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty VariantIdPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty NamePropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata;

		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductHeaderIdPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SequencePropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PropertiesPropertyMetadata;

		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductVariantGroupsPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductHeaderPropertyMetadata;
		#endregion

		#region Public Properties
		/// <summary>
		/// Strongly typed property which represents the view entity field 'VariantId'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKey()]
		public System.Guid VariantId
		{
			get
			{
				// The value is cast from the entity's property store; if nothing was stored,
				// unboxing to a non-nullable Guid would fail, so the store has to hold a value for
				// every non-nullable field.
				return (System.Guid)GetValue(VariantIdPropertyMetadata);
			}
			set
			{
				SetValue(VariantIdPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Strongly typed property which represents the view entity field 'Name'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(200)]
		public string Name
		{
			get
			{
				return (string)GetValue(NamePropertyMetadata);
			}
			set
			{
				SetValue(NamePropertyMetadata, value);
			}
		}
		/// <summary>
		/// Strongly typed property which represents the view entity field 'CreatedBy'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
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
		/// Strongly typed property which represents the view entity field 'CreatedDate'.
		/// </summary>
		[Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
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
		/// Strongly typed property which represents the view entity field 'ModifiedBy'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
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
		/// <summary>
		/// Strongly typed property which represents the view entity field 'ModifiedDate'.
		/// </summary>
		[Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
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
		/// Strongly typed property which represents the view entity field 'SyncTime'.
		/// </summary>
		[Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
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
		/// Strongly typed property which represents the view entity field 'IsDeleted'.
		/// </summary>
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
		/// Strongly typed property which represents the view entity field 'Timestamp'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(8)]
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

		/// <summary>
		/// Strongly typed property which represents the view entity field 'ProductHeaderId'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.ForeignKey(typeof(ProductHeader), "ProductHeaderId", "ProductHeader", 
			Name = "FK_ProductVariants_ProductHeaders")]
		public System.Guid ProductHeaderId
		{
			get
			{
				// ProductHeaderId is the foreign key named in FK_ProductVariants_ProductHeaders;
				// it must match the key of the ProductHeader this variant belongs to, or the
				// ProductHeader navigation will not resolve to it.
				return (System.Guid)GetValue(ProductHeaderIdPropertyMetadata);
			}
			set
			{
				SetValue(ProductHeaderIdPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Strongly typed property which represents the view entity field 'Sequence'.
		/// </summary>
		public int Sequence
		{
			get
			{
				// Sequence is a plain int with no range given here; ordering among variants of one
				// product relies on the values set by callers.
				return (int)GetValue(SequencePropertyMetadata);
			}
			set
			{
				SetValue(SequencePropertyMetadata, value);
			}
		}
		/// <summary>
		/// Strongly typed property which represents the view entity field 'Properties'.
		/// </summary>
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

		/// <summary>
		/// Strongly typed property which represents the view entity navigation 'ProductVariantGroups'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.List)]
		public Intersoft.Fensalix.Data.EntityModel.RelatedList<ProductVariantGroup> ProductVariantGroups
		{
			get
			{
				// The cast assumes the stored value is a RelatedList of ProductVariantGroup, which
				// Initialize sets; replacing it through the setter with another list changes which
				// list the metadata tracks.
				return (Intersoft.Fensalix.Data.EntityModel.RelatedList<ProductVariantGroup>)GetValue(ProductVariantGroupsPropertyMetadata);
			}
			set
			{
				SetValue(ProductVariantGroupsPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Strongly typed property which represents the view entity navigation 'ProductHeader'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Scalar)]
		public ProductHeader ProductHeader
		{
			get
			{
				// ProductHeader is a scalar navigation registered with
				// QueryDirection.ByForeignKey, so it is found through ProductHeaderId on this
				// entity.
				return (ProductHeader)GetValue(ProductHeaderPropertyMetadata);
			}
			set
			{
				SetValue(ProductHeaderPropertyMetadata, value);
			}
		}
		#endregion

		#region Default Constructor
		/// <summary>
		/// Creates a new instance of the 'ProductVariant' class.
		/// </summary>
		public ProductVariant()
			: base()
		{
		}
		#endregion

		#region Initialize
		/// <summary>
		/// Initializes the properties of this instance when explicitly called.
		/// </summary>
		protected override void Initialize()
		{
			// The base call runs first so that the entity's own setup is in place before the list
			// is attached; the list is created with this entity as its owner and the navigation
			// metadata, so additions to it are tied to this variant.
			base.Initialize();
			// ProductVariantGroups starts as an empty list rather than null, so code that reads or
			// adds to it after Initialize needs no null check.
			ProductVariantGroups = new Intersoft.Fensalix.Data.EntityModel.RelatedList<ProductVariantGroup>(this, ProductVariantGroupsPropertyMetadata);
		}
		#endregion

		#region Static Constructor
		/// <summary>
		/// Static constructor that registers the properties and metadata of this type at type load time.
		/// </summary>
		static ProductVariant()
		{
			// Register properties
			VariantIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductVariant, System.Guid>("VariantId", false, true, false, "", "", null, true, false, false));
			// The second argument to the registration marks nullability: false here, and true only
			// for SyncTime and Properties in this type, matching the nullable C# types.
			NamePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductVariant, string>("Name", false, false, false, "", "", null, true, false, false));
			CreatedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductVariant, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductVariant, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductVariant, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductVariant, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			SyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductVariant, System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductVariant, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
			TimestampPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductVariant, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));

			// The relation name "ProductHeader" ties this key to the navigation property
			// registered below; renaming either one breaks the link.
			ProductHeaderIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductVariant, System.Guid>("ProductHeaderId", false, false, false, "ProductHeader", "", null, true, false, false));
			SequencePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductVariant, int>("Sequence", false, false, false, "", "", null, true, false, false));
			PropertiesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductVariant, string>("Properties", true, false, false, "", "", null, true, false, false));

			// The variant-groups list is queried ByPrimaryKey, so groups are found through this
			// variant's VariantId, while the header is queried ByForeignKey.
			ProductVariantGroupsPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<ProductVariant, Intersoft.Fensalix.Data.EntityModel.RelatedList<ProductVariantGroup>>("ProductVariantGroups", false, "", Intersoft.Fensalix.Data.QueryDirection.ByPrimaryKey));
			ProductHeaderPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductVariant, ProductHeader>("ProductHeader", false, "", Intersoft.Fensalix.Data.QueryDirection.ByForeignKey));

			// Registration of SyncTime and IsDeleted must come after all properties are
			// registered, because _Initialize refers to them by name.
			_Initialize();
		}
		internal static void _Initialize()
		{
			// Relations are initialized before the sync and delete properties are registered; the
			// same call is made from each entity's _Initialize.
			EntityRelations.Initialize();

			// SyncTime is the property the sync layer uses for this type; it is a nullable
			// DateTime, so a variant with no sync yet holds null here.
			Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterSynchronizationProperty(typeof(ProductVariant), "SyncTime");
			// IsDeleted marks soft deletion, so deleting a variant sets this flag rather than
			// removing the record; queries must take the flag into account.
			Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterLogicalDeleteProperty(typeof(ProductVariant), "IsDeleted");
		}
		#endregion
	}
}
