/*
 * Records the stock of one product at one outlet as a framework entity, keyed by the pair
 * ProductId and OutletId, each of which is also a foreign key. As in ProductImage, each column has
 * a static EntityProperty descriptor registered with EntityMetadata, and the properties read and
 * write through GetValue and SetValue using it. Once all descriptors exist, the static constructor
 * registers SyncTime for synchronization and IsDeleted as the logical-delete flag. The Outlet and
 * Product navigation properties expose the related rows.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix;

using Intersoft.AppFramework;


namespace cyleTec.DomainModels.Commerce
{
    public class ProductInventory : EntityBase
    {
#pragma warning disable 169

/// <summary>
/// This and OutletId pass true as the third argument, as ProductImageId does, which matches the two
/// PrimaryKey attributes below. Each also names its relation as the fifth argument.
/// </summary>
public static EntityProperty ProductIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductInventory, Guid>("ProductId", false, true, false, "Product", "", null, true, false, false));
        public static EntityProperty OutletIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductInventory, Guid>("OutletId", false, true, false, "Outlet", "", null, true, false, false));
        public static EntityProperty UnitInStockPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductInventory, double>("UnitInStock", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductInventory, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductInventory, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductInventory, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductInventory, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty SyncTimePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductInventory, System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Only SyncTime is registered as the synchronization property in _Initialize.
        /// ExternalSyncTime is a separate nullable time that has no registration here.
        /// </summary>
        public static EntityProperty ExternalSyncTimePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductInventory, System.DateTime?>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
        public static EntityProperty IsDeletedPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductInventory, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TimestampPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductInventory, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        public static EntityProperty OutletPropertyMetadata =
            EntityMetadata.Register(new NavigationScalarEntityProperty<ProductInventory, Outlet>("Outlet", false, "", QueryDirection.Down));
        public static EntityProperty ProductPropertyMetadata =
            EntityMetadata.Register(new NavigationScalarEntityProperty<ProductInventory, Product>("Product", false, "", QueryDirection.Down));
#pragma warning restore 169

        /// <summary>
        /// Static field initializers run before this body, so every descriptor above is registered
        /// before _Initialize refers to SyncTime and IsDeleted by name.
        /// </summary>
        static ProductInventory()
        {
            _Initialize();
        }

        /// <summary>
        /// The string literals must follow any rename of the SyncTime or IsDeleted properties,
        /// because nothing ties them to the properties at compile time.
        /// </summary>
        internal static void _Initialize() 
        {
            EntityRelations.Initialize();

            EntityMetadata.RegisterSynchronizationProperty(typeof(ProductInventory), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(ProductInventory), "IsDeleted");
        }

        /// <summary>
        /// This is a composite key. Together with OutletId, it allows at most one inventory row for
        /// each product at each outlet.
        /// </summary>
        [PrimaryKey]
        [ForeignKey(typeof(Product), "ProductId", "Product",  Name="FK_ProductInventories_Products")]
		public System.Guid ProductId
		{
			get { return (System.Guid)GetValue(ProductIdPropertyMetadata); }
			set { SetValue(ProductIdPropertyMetadata, value); }		
		}

        [PrimaryKey]
        [ForeignKey(typeof(Outlet), "OutletId", "Outlet",  Name="FK_ProductInventories_Outlets")]
		public System.Guid OutletId
		{
			get { return (System.Guid)GetValue(OutletIdPropertyMetadata); }
			set { SetValue(OutletIdPropertyMetadata, value); }		
		}

		
		/// <summary>
		/// Stored as a double, so fractional quantities can be held. Nothing in this class
		/// constrains the value's sign or range.
		/// </summary>
		public double UnitInStock
		{
			get { return (double)GetValue(UnitInStockPropertyMetadata); }
			set { SetValue(UnitInStockPropertyMetadata, value); }		
		}

        [MaxLength(255)]
		public string CreatedBy
		{
			get { return (string)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }		
		}

        [DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }		
		}

        [MaxLength(255)]
		public string ModifiedBy
		{
			get { return (string)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }		
		}

        [DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }		
		}

        [DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime? SyncTime
		{
			get { return (System.DateTime?)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }		
		}

        /// <summary>
        /// Serialized as UTC, like the other timestamps here, but kept apart from SyncTime.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime? ExternalSyncTime
		{
			get { return (System.DateTime?)GetValue(ExternalSyncTimePropertyMetadata); }
			set { SetValue(ExternalSyncTimePropertyMetadata, value); }		
		}

		
		/// <summary>
		/// Registered as the logical-delete property in _Initialize rather than being an ordinary
		/// flag.
		/// </summary>
		public bool IsDeleted
		{
			get { return (bool)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }		
		}

        [MaxLength(8)]
		public byte[] Timestamp
		{
			get { return (byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }		
		}

        /// <summary>
        /// Navigation counterpart of OutletId, read and written through its own descriptor rather
        /// than derived from the key value in this class.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Downstream)]
		public Outlet Outlet
        {
		    get { return (Outlet)GetValue(OutletPropertyMetadata); }
			set { SetValue(OutletPropertyMetadata, value); }		
        }
        
        /// <summary>
        /// Navigation counterpart of ProductId, paired with ProductPropertyMetadata in the same way
        /// as Outlet.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Downstream)]
		public Product Product
        {
		    get { return (Product)GetValue(ProductPropertyMetadata); }
			set { SetValue(ProductPropertyMetadata, value); }		
        }

    }
}
