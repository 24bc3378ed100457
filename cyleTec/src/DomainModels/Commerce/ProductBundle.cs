/*
 * Defines a bundle entity that links a product to an included product with a quantity, together
 * with audit, sync and soft-delete fields. Every persisted value lives in the base class store
 * through GetValue and SetValue, keyed by static EntityProperty objects. The static constructor
 * registers those keys with EntityMetadata once for the type, then calls _Initialize to set up
 * relations and to mark SyncTime and IsDeleted. A view-only region adds a selection flag kept in a
 * plain field, plus read-only flags worked out on each read from Quantity and the loaded
 * IncludedProduct.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Both ProductId and IncludedProductId point at Product.ProductId, so one bundle row joins two
    /// products; the navigation properties Product and IncludedProduct keep the two relations
    /// apart.
    /// </summary>
    public class ProductBundle : EntityBase
	{
		/// <summary>
		/// Each static field holds the key its matching property passes to GetValue and SetValue;
		/// they are assigned only in the static constructor, and new hides any same-named static
		/// member inherited from EntityBase.
		/// </summary>
		public static new EntityProperty ProductBundleIdPropertyMetadata;
		public static new EntityProperty ProductIdPropertyMetadata;
		public static new EntityProperty IncludedProductIdPropertyMetadata;
		public static new EntityProperty CategoryPropertyMetadata;
		public static new EntityProperty QuantityPropertyMetadata;
		public static new EntityProperty CreatedByPropertyMetadata;
		public static new EntityProperty CreatedDatePropertyMetadata;
		public static new EntityProperty ModifiedByPropertyMetadata;
		public static new EntityProperty ModifiedDatePropertyMetadata;
		public static new EntityProperty SyncTimePropertyMetadata;
		public static new EntityProperty ExternalSyncTimePropertyMetadata;
		public static new EntityProperty IsActivePropertyMetadata;
		public static new EntityProperty IsDeletedPropertyMetadata;
		public static new EntityProperty TimestampPropertyMetadata;
		public static new EntityProperty ProductPropertyMetadata;
		public static new EntityProperty IncludedProductPropertyMetadata;

		/// <summary>
		/// Registers fourteen data properties and two navigation properties, then calls _Initialize
		/// last, so the names _Initialize passes as strings are already registered when it runs; as
		/// a static constructor it runs once, before the type is first used.
		/// </summary>
		static ProductBundle()
		{
			// ProductBundleId metadata
			ProductBundleIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, Guid>("ProductBundleId", false, true, false, "", "", null, true, false, false));

			// ProductId metadata
			ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, Guid>("ProductId", false, false, false, "Product", "", null, true, false, false));

			// IncludedProductId metadata
			IncludedProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, Guid>("IncludedProductId", false, false, false, "IncludedProduct", "ProductId", null, true, false, false));

			// Category metadata
			CategoryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, String>("Category", true, false, false, "", "", null, true, false, false));

			// Quantity metadata
			QuantityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, Double>("Quantity", false, false, false, "", "", null, true, false, false));

			// CreatedBy metadata
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, String>("CreatedBy", false, false, false, "", "", null, true, false, false));

			// CreatedDate metadata
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));

			// ModifiedBy metadata
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));

			// ModifiedDate metadata
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));

			// SyncTime metadata
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));

			// ExternalSyncTime metadata
			ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, DateTime?>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));

			// IsActive metadata
			IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, Boolean>("IsActive", false, false, false, "", "", null, true, false, false));

			// IsDeleted metadata
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));

			// Timestamp metadata
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundle, Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));

			// Product metadata
			ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductBundle, Product>("Product", false, "", QueryDirection.ParentToChild));

			// IncludedProduct metadata
			IncludedProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductBundle, Product>("IncludedProduct", false, "", QueryDirection.ParentToChild));

			
			_Initialize();
		}
		
		/// <summary>
		/// Sets up entity relations and tells EntityMetadata which registered property is the
		/// synchronization time and which is the logical-delete flag; the names are plain strings,
		/// so renaming SyncTime or IsDeleted means changing these strings too.
		/// </summary>
		internal static new void _Initialize()
		{
            EntityRelations.Initialize();
			EntityMetadata.RegisterSynchronizationProperty(typeof(ProductBundle), "SyncTime");
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(ProductBundle), "IsDeleted");
		}
		
		[PrimaryKey]
		public Guid ProductBundleId
		{
			get { return (Guid)GetValue(ProductBundleIdPropertyMetadata); }
			set { SetValue(ProductBundleIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Gets or sets ProductId.
		/// Property is part of a foreign key constraint FK_ProductBundles_Products.
		/// Principal entity: Product with key: ProductId.
		/// Dependent entity: ProductBundle with key: ProductId.
		/// Associated navigation property name: Product.
		/// </summary>
		[ForeignKey(typeof(Product), "ProductId", "Product", Name = "FK_ProductBundles_Products")]
		public Guid ProductId
		{
			get { return (Guid)GetValue(ProductIdPropertyMetadata); }
			set { SetValue(ProductIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Gets or sets IncludedProductId.
		/// Property is part of a foreign key constraint FK_ProductBundles_Products1.
		/// Principal entity: IncludedProduct with key: ProductId.
		/// Dependent entity: ProductBundle with key: IncludedProductId.
		/// Associated navigation property alias: IncludedProduct.
		/// </summary>
		[ForeignKey(typeof(Product), "ProductId", "IncludedProduct", Name = "FK_ProductBundles_Products1")]
		public Guid IncludedProductId
		{
			get { return (Guid)GetValue(IncludedProductIdPropertyMetadata); }
			set { SetValue(IncludedProductIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Category, SyncTime and ExternalSyncTime are the only data properties registered with the
		/// first flag set to true; Category is capped at 100 characters.
		/// </summary>
		[MaxLength(100)]
		public String Category
		{
			get { return (String)GetValue(CategoryPropertyMetadata); }
			set { SetValue(CategoryPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Stored as a Double, so fractional amounts are kept; CountVisible reads it.
		/// </summary>
		public Double Quantity
		{
			get { return (Double)GetValue(QuantityPropertyMetadata); }
			set { SetValue(QuantityPropertyMetadata, value); }
		}
		
		[MaxLength(255)]
		public String CreatedBy
		{
			get { return (String)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}

		/// <summary>
		/// CreatedDate and ModifiedDate cannot be null, while SyncTime and ExternalSyncTime can;
		/// all four carry DateTimeKind.Utc in their serialization attribute.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
		{
			get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
		
		[MaxLength(255)]
		public String ModifiedBy
		{
			get { return (String)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
		{
			get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}

		/// <summary>
		/// Named in _Initialize as the synchronization property for this type.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
		{
			get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? ExternalSyncTime
		{
			get { return (DateTime?)GetValue(ExternalSyncTimePropertyMetadata); }
			set { SetValue(ExternalSyncTimePropertyMetadata, value); }
		}
		
		public Boolean IsActive
		{
			get { return (Boolean)GetValue(IsActivePropertyMetadata); }
			set { SetValue(IsActivePropertyMetadata, value); }
		}
		
		/// <summary>
		/// Named in _Initialize as the logical-delete property; IsActive is a separate flag with no
		/// such registration.
		/// </summary>
		public Boolean IsDeleted
		{
			get { return (Boolean)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Limited to 8 bytes.
		/// </summary>
		[MaxLength(8)]
		public Byte[] Timestamp
		{
			get { return (Byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.Parent)]
		public Product Product
		{
			get { return (Product)GetValue(ProductPropertyMetadata); }
			set { SetValue(ProductPropertyMetadata, value); }
		}

		/// <summary>
		/// May be null, in which case ImageUri returns null and ImageVisible is false.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Parent)]
		public Product IncludedProduct
		{
			get { return (Product)GetValue(IncludedProductPropertyMetadata); }
			set { SetValue(IncludedProductPropertyMetadata, value); }
		}
		#region Non Serializable Propoerties for View

		/// <summary>
		/// Selection state is held in a plain field rather than the metadata store, so it is
		/// outside the registered property set and starts false on every instance.
		/// </summary>
		bool _isSelected = false;

	    /// <summary>
	    /// IgnoreDataMember keeps this and the other view properties out of DataContract
	    /// serialization.
	    /// </summary>
	    [IgnoreDataMember]
		public bool IsSelected
		{
			get { return _isSelected; }
			// Raises notifications only on a real change, and raises IsUnSelected as well, because
			// that property has no setter and would otherwise never report that its value flipped.
			set
			{
				if (_isSelected != value)
				{
					_isSelected = value;
					OnPropertyChanged("IsSelected");
					OnPropertyChanged("IsUnSelected");
				}
			}
		}

        [IgnoreDataMember]
        public bool IsUnSelected
        {
            get { return !IsSelected; }
        }

        /// <summary>
        /// Worked out on each read: true only when Quantity is strictly greater than 1, so 1 gives
        /// false while 1.5 or 2 gives true.
        /// </summary>
        [IgnoreDataMember]
        public bool CountVisible
        {
            get
            {
                if (Quantity > 1)
                { return true; }
                return false;
            }
        }

        /// <summary>
        /// True when ImageUri is non-empty, which requires IncludedProduct to be present with a
        /// non-empty DefaultImage; NoImageVisible is its exact negation.
        /// </summary>
        [IgnoreDataMember]
        public bool ImageVisible
        {
            get
            {
                if (!String.IsNullOrEmpty(ImageUri))
                { return true; }
                return false;
            }
        }

        [IgnoreDataMember]
        public bool NoImageVisible
        {
            get { return !ImageVisible; }
        }

        /// <summary>
        /// Returns IncludedProduct.DefaultImage, or null when IncludedProduct is null or its
        /// DefaultImage is null or empty, so an empty string is turned into null.
        /// </summary>
        [IgnoreDataMember]
        public string ImageUri
        {
            get
            {
                if (IncludedProduct != null && !String.IsNullOrEmpty(IncludedProduct.DefaultImage))
                { return IncludedProduct.DefaultImage; }
                return null;
            }
        }

        #endregion
	}

}
