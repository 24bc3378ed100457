namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Entity class which represents the entity 'PromoImage'.
	/// <para/>
	/// </summary>
	public class PromoImage : Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PromoImageIdPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OutletIdPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MediaGalleryIdPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CategoryPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsFeaturedPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TenantIdPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PropertiesPropertyMetadata;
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
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ExternalSyncTimePropertyMetadata;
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
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MediaGalleryPropertyMetadata;
		/// <summary>
		/// Member variable for defining property metadata.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OutletPropertyMetadata;
		#endregion

		#region Public Properties
		/// <summary>
		/// Strongly typed property which represents the view entity field 'PromoImageId'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKey()]
		public System.Guid PromoImageId
		{
			get
			{
				return (System.Guid)GetValue(PromoImageIdPropertyMetadata);
			}
			set
			{
				SetValue(PromoImageIdPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Strongly typed property which represents the view entity field 'OutletId'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.ForeignKey(typeof(Outlet), "OutletId", "Outlet", 
			Name = "FK_PromoImages_Outlets")]
		public System.Guid OutletId
		{
			get
			{
				// OutletId must match an Outlet key under FK_PromoImages_Outlets; it is a
				// non-nullable Guid, so every promo image belongs to exactly one outlet.
				return (System.Guid)GetValue(OutletIdPropertyMetadata);
			}
			set
			{
				SetValue(OutletIdPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Strongly typed property which represents the view entity field 'MediaGalleryId'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.ForeignKey(typeof(MediaGallery), "MediaGalleryId", "MediaGallery", 
			Name = "FK_PromoImages_MediaGallery")]
		public System.Guid MediaGalleryId
		{
			get
			{
				// MediaGalleryId is likewise non-nullable, so each promo image always refers to
				// one MediaGallery item.
				return (System.Guid)GetValue(MediaGalleryIdPropertyMetadata);
			}
			set
			{
				SetValue(MediaGalleryIdPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Strongly typed property which represents the view entity field 'Category'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(100)]
		public string Category
		{
			get
			{
				return (string)GetValue(CategoryPropertyMetadata);
			}
			set
			{
				SetValue(CategoryPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Strongly typed property which represents the view entity field 'IsFeatured'.
		/// </summary>
		public bool? IsFeatured
		{
			get
			{
				// IsFeatured is a nullable bool, so three states exist: true, false and not set;
				// callers must treat null separately from false.
				return (bool?)GetValue(IsFeaturedPropertyMetadata);
			}
			set
			{
				SetValue(IsFeaturedPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Strongly typed property which represents the view entity field 'TenantId'.
		/// </summary>
		public System.Guid? TenantId
		{
			get
			{
				// TenantId may be null, registered as nullable below; code filtering by tenant
				// must decide how records without a tenant are handled.
				return (System.Guid?)GetValue(TenantIdPropertyMetadata);
			}
			set
			{
				SetValue(TenantIdPropertyMetadata, value);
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
		/// Strongly typed property which represents the view entity field 'ExternalSyncTime'.
		/// </summary>
		[Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
		public System.DateTime? ExternalSyncTime
		{
			get
			{
				// ExternalSyncTime is a second nullable sync time kept beside SyncTime; only
				// SyncTime is registered as the synchronization property, so the sync layer does
				// not use this one by that registration.
				return (System.DateTime?)GetValue(ExternalSyncTimePropertyMetadata);
			}
			set
			{
				SetValue(ExternalSyncTimePropertyMetadata, value);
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
				// Timestamp is limited to 8 bytes by MaxLength and is registered as non-nullable,
				// yet as an array it can still hold null until a value is loaded.
				return (byte[])GetValue(TimestampPropertyMetadata);
			}
			set
			{
				SetValue(TimestampPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Strongly typed property which represents the view entity navigation 'MediaGallery'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Scalar)]
		public MediaGallery MediaGallery
		{
			get
			{
				// MediaGallery resolves through MediaGalleryId with a ByForeignKey query, as
				// registered in the static constructor.
				return (MediaGallery)GetValue(MediaGalleryPropertyMetadata);
			}
			set
			{
				SetValue(MediaGalleryPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Strongly typed property which represents the view entity navigation 'Outlet'.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Scalar)]
		public Outlet Outlet
		{
			get
			{
				// Outlet resolves through OutletId with a ByForeignKey query; both navigations on
				// this type point outward, and none is a list.
				return (Outlet)GetValue(OutletPropertyMetadata);
			}
			set
			{
				SetValue(OutletPropertyMetadata, value);
			}
		}
		#endregion

		#region Default Constructor
		/// <summary>
		/// Creates a new instance of the 'PromoImage' class.
		/// </summary>
		public PromoImage()
			: base()
		{
		}
		#endregion

		#region Static Constructor
		/// <summary>
		/// Static constructor that registers the properties and metadata of this type at type load time.
		/// </summary>
		static PromoImage()
		{
			// Register properties
			PromoImageIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, System.Guid>("PromoImageId", false, true, false, "", "", null, true, false, false));
			// The relation name "Outlet" links this key to the Outlet navigation registered below;
			// the two names must stay in step.
			OutletIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, System.Guid>("OutletId", false, false, false, "Outlet", "", null, true, false, false));
			// The relation name "MediaGallery" links this key to the MediaGallery navigation;
			// renaming either breaks the link.
			MediaGalleryIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, System.Guid>("MediaGalleryId", false, false, false, "MediaGallery", "", null, true, false, false));
			CategoryPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, string>("Category", false, false, false, "", "", null, true, false, false));
			// IsFeatured, TenantId, Properties, SyncTime and ExternalSyncTime are the nullable
			// fields here, matching their nullable C# types and the true second argument.
			IsFeaturedPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, bool?>("IsFeatured", true, false, false, "", "", null, true, false, false));
			TenantIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, System.Guid?>("TenantId", true, false, false, "", "", null, true, false, false));
			PropertiesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, string>("Properties", true, false, false, "", "", null, true, false, false));
			CreatedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			SyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
			ExternalSyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, System.DateTime?>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
			TimestampPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PromoImage, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));

			// Navigation properties are registered after all data properties, so the foreign-key
			// properties they follow already exist.
			MediaGalleryPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<PromoImage, MediaGallery>("MediaGallery", false, "", Intersoft.Fensalix.Data.QueryDirection.ByForeignKey));
			OutletPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<PromoImage, Outlet>("Outlet", false, "", Intersoft.Fensalix.Data.QueryDirection.ByForeignKey));

			// _Initialize runs last because it names SyncTime and IsDeleted, which have to be
			// registered first.
			_Initialize();
		}
		internal static void _Initialize()
		{
			EntityRelations.Initialize();

			// Only SyncTime is registered for synchronization; ExternalSyncTime is left as a plain
			// data field.
			Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterSynchronizationProperty(typeof(PromoImage), "SyncTime");
			// IsDeleted marks soft deletion for promo images, so removal sets the flag and the
			// record stays in storage.
			Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterLogicalDeleteProperty(typeof(PromoImage), "IsDeleted");
		}
		#endregion
	}
}
