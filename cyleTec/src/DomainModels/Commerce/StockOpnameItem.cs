/*
 * Defines a data entity for one product line in a stock count. It holds the counted, wasted,
 * expected and final quantities for a Product, a start and optional end date, and status, notes
 * and audit fields. As in StockOpnameGroup, a static constructor registers one EntityProperty
 * descriptor for each column and relation and then calls EntityRelations.Initialize. Each property
 * reads and writes through the base class GetValue and SetValue, keyed by those descriptors.
 * StockOpnameId and ProductId are foreign keys, each paired with a scalar navigation property,
 * linking the item to its parent StockOpname and its Product.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public class StockOpnameItem : EntityBase
    {
        /// <summary>
        /// Each descriptor is assigned exactly once in the static constructor; the last two
        /// describe navigation links, not columns.
        /// </summary>
        public static EntityProperty StockOpnameItemIdPropertyMetadata;
        public static EntityProperty StockOpnameIdPropertyMetadata;
        public static EntityProperty ProductIdPropertyMetadata;
        public static EntityProperty CountedStockPropertyMetadata;
        public static EntityProperty WastedStockPropertyMetadata;
        public static EntityProperty ExpectedStockPropertyMetadata;
        public static EntityProperty FinalStockPropertyMetadata;
        public static EntityProperty FinalWastedStockPropertyMetadata;
        public static EntityProperty StartDatePropertyMetadata;
        public static EntityProperty EndDatePropertyMetadata;
        public static EntityProperty StatusPropertyMetadata;
        public static EntityProperty NotesPropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty ExternalSyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty ProductPropertyMetadata;
        public static EntityProperty StockOpnamePropertyMetadata;
        
        /// <summary>
        /// Unlike StockOpnameGroup, this class declares no instance constructor and no Initialize
        /// override, so it creates no related list; it has only scalar navigation properties.
        /// </summary>
        static StockOpnameItem()
        {
            // Only the primary key passes true as the third argument.
            StockOpnameItemIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.Guid>("StockOpnameItemId", false, true, false, "", "", null, true, false, false));
            // StockOpnameId and ProductId pass the name of their navigation property as the fifth
            // argument, matching the ForeignKey attributes below.
            StockOpnameIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.Guid>("StockOpnameId", false, false, false, "StockOpname", "", null, true, false, false));
            ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.Guid>("ProductId", false, false, false, "Product", "", null, true, false, false));
            // CountedStock is a plain Double and passes false as the second argument. That flag is
            // true only for the Double? quantities, EndDate, Notes, Properties, SyncTime and
            // ExternalSyncTime.
            CountedStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.Double>("CountedStock", false, false, false, "", "", null, true, false, false));
            WastedStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.Double?>("WastedStock", true, false, false, "", "", null, true, false, false));
            ExpectedStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.Double?>("ExpectedStock", true, false, false, "", "", null, true, false, false));
            FinalStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.Double?>("FinalStock", true, false, false, "", "", null, true, false, false));
            FinalWastedStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.Double?>("FinalWastedStock", true, false, false, "", "", null, true, false, false));
            // StartDate is a required DateTime, while EndDate is DateTime? and carries the
            // nullable flag, so an item can have a start but no end.
            StartDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.DateTime>("StartDate", false, false, false, "", "", null, true, false, false));
            EndDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.DateTime?>("EndDate", true, false, false, "", "", null, true, false, false));
            StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.String>("Status", false, false, false, "", "", null, true, false, false));
            NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.String>("Notes", true, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.String>("Properties", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.DateTime?>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameItem, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            // Both navigation links are scalar with descending QueryDirection; this class has no
            // collection navigation.
            ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<StockOpnameItem, Product>("Product", false, "", QueryDirection.Descending));
            StockOpnamePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<StockOpnameItem, StockOpname>("StockOpname", false, "", QueryDirection.Descending));
            // Called after every descriptor assignment, so relation setup runs with the full set
            // registered.
            _Initialize();
        }
        
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
        
        /// <summary>
        /// The getter unboxes straight to Guid; if the stored value were null, the cast would
        /// throw.
        /// </summary>
        [PrimaryKey]
		public System.Guid StockOpnameItemId
        {
			get
			{
			    return (System.Guid)this.GetValue(StockOpnameItemIdPropertyMetadata);
			}
			set
			{
				this.SetValue(StockOpnameItemIdPropertyMetadata, value);
			}
		}

        /// <summary>
        /// Foreign key FK_StockOpnameItems_StockOpnames to the parent StockOpname, paired with the
        /// StockOpname navigation property at the end of the class.
        /// </summary>
        [ForeignKey(typeof(cyleTec.DomainModels.Commerce.StockOpname), "StockOpnameId", "StockOpname", Name="FK_StockOpnameItems_StockOpnames")]
		public System.Guid StockOpnameId
        {
			get
			{
			    return (System.Guid)this.GetValue(StockOpnameIdPropertyMetadata);
			}
			set
			{
				this.SetValue(StockOpnameIdPropertyMetadata, value);
			}
		}

        /// <summary>
        /// Foreign key FK_StockOpnameItems_Products, paired with the Product navigation property.
        /// </summary>
        [ForeignKey(typeof(cyleTec.DomainModels.Commerce.Product), "ProductId", "Product", Name="FK_StockOpnameItems_Products")]
		public System.Guid ProductId
        {
			get
			{
			    return (System.Guid)this.GetValue(ProductIdPropertyMetadata);
			}
			set
			{
				this.SetValue(ProductIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// CountedStock unboxes to a plain Double, so a null stored value would make the cast
		/// throw. The Double? quantities below can carry null instead.
		/// </summary>
		public System.Double CountedStock
        {
			get
			{
			    return (System.Double)this.GetValue(CountedStockPropertyMetadata);
			}
			set
			{
				this.SetValue(CountedStockPropertyMetadata, value);
			}
		}

		/// <summary>
		/// WastedStock, ExpectedStock, FinalStock and FinalWastedStock can each be null. In C#
		/// lifted arithmetic, combining one with null gives null; for example, FinalStock 12.0
		/// minus a null ExpectedStock yields null, not 12.0.
		/// </summary>
		public System.Double? WastedStock
        {
			get
			{
			    return (System.Double?)this.GetValue(WastedStockPropertyMetadata);
			}
			set
			{
				this.SetValue(WastedStockPropertyMetadata, value);
			}
		}

		public System.Double? ExpectedStock
        {
			get
			{
			    return (System.Double?)this.GetValue(ExpectedStockPropertyMetadata);
			}
			set
			{
				this.SetValue(ExpectedStockPropertyMetadata, value);
			}
		}

		public System.Double? FinalStock
        {
			get
			{
			    return (System.Double?)this.GetValue(FinalStockPropertyMetadata);
			}
			set
			{
				this.SetValue(FinalStockPropertyMetadata, value);
			}
		}

		public System.Double? FinalWastedStock
        {
			get
			{
			    return (System.Double?)this.GetValue(FinalWastedStockPropertyMetadata);
			}
			set
			{
				this.SetValue(FinalWastedStockPropertyMetadata, value);
			}
		}

		/// <summary>
		/// StartDate unboxes to a plain DateTime, so a value must always be stored for it.
		/// </summary>
		public System.DateTime StartDate
        {
			get
			{
			    return (System.DateTime)this.GetValue(StartDatePropertyMetadata);
			}
			set
			{
				this.SetValue(StartDatePropertyMetadata, value);
			}
		}

		public System.DateTime? EndDate
        {
			get
			{
			    return (System.DateTime?)this.GetValue(EndDatePropertyMetadata);
			}
			set
			{
				this.SetValue(EndDatePropertyMetadata, value);
			}
		}

        /// <summary>
        /// MaxLength caps Status here at 20 characters, tighter than the 50 allowed on
        /// StockOpnameGroup.Status.
        /// </summary>
        [MaxLength(20)]
		public System.String Status
        {
			get
			{
			    return (System.String)this.GetValue(StatusPropertyMetadata);
			}
			set
			{
				this.SetValue(StatusPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Notes and Properties have no MaxLength and are registered as nullable.
		/// </summary>
		public System.String Notes
        {
			get
			{
			    return (System.String)this.GetValue(NotesPropertyMetadata);
			}
			set
			{
				this.SetValue(NotesPropertyMetadata, value);
			}
		}

		public System.String Properties
        {
			get
			{
			    return (System.String)this.GetValue(PropertiesPropertyMetadata);
			}
			set
			{
				this.SetValue(PropertiesPropertyMetadata, value);
			}
		}

        /// <summary>
        /// MaxLength limits CreatedBy and ModifiedBy to 255 characters; CreatedDate and
        /// ModifiedDate are plain DateTime values.
        /// </summary>
        [MaxLength(255)]
		public System.String CreatedBy
        {
			get
			{
			    return (System.String)this.GetValue(CreatedByPropertyMetadata);
			}
			set
			{
				this.SetValue(CreatedByPropertyMetadata, value);
			}
		}

		public System.DateTime CreatedDate
        {
			get
			{
			    return (System.DateTime)this.GetValue(CreatedDatePropertyMetadata);
			}
			set
			{
				this.SetValue(CreatedDatePropertyMetadata, value);
			}
		}

        [MaxLength(255)]
		public System.String ModifiedBy
        {
			get
			{
			    return (System.String)this.GetValue(ModifiedByPropertyMetadata);
			}
			set
			{
				this.SetValue(ModifiedByPropertyMetadata, value);
			}
		}

		public System.DateTime ModifiedDate
        {
			get
			{
			    return (System.DateTime)this.GetValue(ModifiedDatePropertyMetadata);
			}
			set
			{
				this.SetValue(ModifiedDatePropertyMetadata, value);
			}
		}

		/// <summary>
		/// SyncTime and ExternalSyncTime are DateTime? and may hold null.
		/// </summary>
		public System.DateTime? SyncTime
        {
			get
			{
			    return (System.DateTime?)this.GetValue(SyncTimePropertyMetadata);
			}
			set
			{
				this.SetValue(SyncTimePropertyMetadata, value);
			}
		}

		public System.DateTime? ExternalSyncTime
        {
			get
			{
			    return (System.DateTime?)this.GetValue(ExternalSyncTimePropertyMetadata);
			}
			set
			{
				this.SetValue(ExternalSyncTimePropertyMetadata, value);
			}
		}

		/// <summary>
		/// IsDeleted is stored like any other column; these accessors apply no filtering based on
		/// it.
		/// </summary>
		public System.Boolean IsDeleted
        {
			get
			{
			    return (System.Boolean)this.GetValue(IsDeletedPropertyMetadata);
			}
			set
			{
				this.SetValue(IsDeletedPropertyMetadata, value);
			}
		}

        /// <summary>
        /// MaxLength limits Timestamp to 8 bytes, as on StockOpnameGroup.
        /// </summary>
        [MaxLength(8)]
		public System.Byte[] Timestamp
        {
			get
			{
			    return (System.Byte[])this.GetValue(TimestampPropertyMetadata);
			}
			set
			{
				this.SetValue(TimestampPropertyMetadata, value);
			}
		}

        /// <summary>
        /// Scalar navigation to the Product named by ProductId.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
		public cyleTec.DomainModels.Commerce.Product Product
        {
			get
			{
			   return (cyleTec.DomainModels.Commerce.Product)this.GetValue(ProductPropertyMetadata);
			}
			set
			{
				this.SetValue(ProductPropertyMetadata, value);
			}
		}

        /// <summary>
        /// Scalar navigation to the parent StockOpname named by StockOpnameId.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
		public cyleTec.DomainModels.Commerce.StockOpname StockOpname
        {
			get
			{
			   return (cyleTec.DomainModels.Commerce.StockOpname)this.GetValue(StockOpnamePropertyMetadata);
			}
			set
			{
				this.SetValue(StockOpnamePropertyMetadata, value);
			}
		}

    }
}
