/*
 * Defines a product record as an entity whose columns and relations are all stored through a
 * shared property store: each public property reads with GetValue and writes with SetValue, keyed
 * by a static EntityProperty handle. The static constructor registers the column metadata, one
 * parent reference to ProductHeader and three child lists, then calls _Initialize to run the
 * commerce EntityRelations setup. For each instance, Initialize creates the three RelatedList
 * collections bound to that entity. Adding a field takes three matching pieces: a static handle,
 * its registration, and a property that uses that same handle.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.SQLite;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
		/// <summary>
		/// Holds product, outlet, pricing, stock and timestamp values, but none of them are in
		/// fields of this class; every accessor goes through EntityBase storage using the
		/// registered metadata.
		/// </summary>
		public class CompactProduct : EntityBase
    {
        /// <summary>
        /// One metadata handle per property, shared by all instances and assigned only in the
        /// static constructor. The last four describe navigation to related entities rather than
        /// columns.
        /// </summary>
        public static EntityProperty 
            ProductIdPropertyMetadata,
            ProductHeaderIdPropertyMetadata,
            ProductTypeIdPropertyMetadata,
            ProductTypePropertyMetadata,
            NamePropertyMetadata,
            DescriptionPropertyMetadata,
            PropertiesPropertyMetadata,
            ImagesPropertyMetadata,
            AdditionalDescriptionPropertyMetadata,
            SKUPropertyMetadata,
            HandlePropertyMetadata,
            OutletIdPropertyMetadata,
            OutletCodePropertyMetadata,
            OutletNamePropertyMetadata,
            PricePropertyMetadata,
            TypePropertyMetadata,
            ShippingWeightPropertyMetadata,
            TrackInventoryPropertyMetadata,
            AllowNegativeStockPropertyMetadata,
            AlertAtStockPropertyMetadata,
            BundleUnitInStockPropertyMetadata,
            UnitInStockPropertyMetadata,
            CreatedDatePropertyMetadata,
            ModifiedDatePropertyMetadata,
            ProductHeaderPropertyMetadata,
            ProductVariantGroupsPropertyMetadata,
            ProductModifierGroupsPropertyMetadata,
            CollectionProductsPropertyMetadata;
        
        /// <summary>
        /// Empty; the per-instance setup lives in the Initialize override instead.
        /// </summary>
        public CompactProduct()
        {
        }
        
        /// <summary>
        /// Creates the three child lists for an instance. Each RelatedList receives this entity as
        /// its owner and the matching navigation metadata, so the list and the property getter
        /// refer to the same stored slot.
        /// </summary>
        protected override void Initialize()
        {
            // Base setup runs before the lists are assigned; moving this call below them would run
            // base initialization after values were already written with SetValue.
            base.Initialize();
            // Assigning through the property setter stores the list under
            // ProductVariantGroupsPropertyMetadata. That handle is already set because C# runs the
            // static constructor before the first instance constructor.
            ProductVariantGroups = new RelatedList<ProductVariantGroup>(this, ProductVariantGroupsPropertyMetadata);
            ProductModifierGroups = new RelatedList<ProductModifierGroup>(this, ProductModifierGroupsPropertyMetadata);
            CollectionProducts = new RelatedList<CollectionProduct>(this, CollectionProductsPropertyMetadata);
        }
        
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used. It fills
        /// every metadata field in declaration order and only then calls _Initialize, so the
        /// relation setup runs after every handle of this class has a value.
        /// </summary>
        static CompactProduct()
        {
            // ProductId is the only registration whose third flag is true, which matches the
            // PrimaryKey attribute on its property. Each type argument here names the same type
            // that the property getter casts to.
            ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, Guid>("ProductId", false, true, false, "", "", null, true, false, false));
            // ProductHeaderId is the only column registration with a non-empty fifth argument. Its
            // value, "ProductHeader", is the navigation name given in the ForeignKey attribute and
            // in the reference registered below.
            ProductHeaderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, Guid>("ProductHeaderId", false, false, false, "ProductHeader", "", null, true, false, false));
            // Nullable value columns such as this Guid? are registered with the second flag true,
            // while the non-nullable Guid, Decimal and DateTime columns use false.
            ProductTypeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, Guid?>("ProductTypeId", true, false, false, "", "", null, true, false, false));
            ProductTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, String>("ProductType", true, false, false, "", "", null, true, false, false));
            // Name, AdditionalDescription and Type are the string columns registered with the
            // second flag false; the other string columns use true.
            NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, String>("Name", false, false, false, "", "", null, true, false, false));
            DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, String>("Description", true, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, String>("Properties", true, false, false, "", "", null, true, false, false));
            ImagesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, String>("Images", true, false, false, "", "", null, true, false, false));
            AdditionalDescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, String>("AdditionalDescription", false, false, false, "", "", null, true, false, false));
            SKUPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, String>("SKU", true, false, false, "", "", null, true, false, false));
            HandlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, String>("Handle", true, false, false, "", "", null, true, false, false));
            OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, Guid?>("OutletId", true, false, false, "", "", null, true, false, false));
            OutletCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, String>("OutletCode", true, false, false, "", "", null, true, false, false));
            OutletNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, String>("OutletName", true, false, false, "", "", null, true, false, false));
            PricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, Decimal>("Price", false, false, false, "", "", null, true, false, false));
            TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, String>("Type", false, false, false, "", "", null, true, false, false));
            ShippingWeightPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, Int32?>("ShippingWeight", true, false, false, "", "", null, true, false, false));
            TrackInventoryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, Boolean?>("TrackInventory", true, false, false, "", "", null, true, false, false));
            AllowNegativeStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, Boolean?>("AllowNegativeStock", true, false, false, "", "", null, true, false, false));
            AlertAtStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, Int32?>("AlertAtStock", true, false, false, "", "", null, true, false, false));
            // Both stock amounts are Double?, so they can hold fractional quantities as well as
            // null.
            BundleUnitInStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, Double?>("BundleUnitInStock", true, false, false, "", "", null, true, false, false));
            UnitInStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, Double?>("UnitInStock", true, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CompactProduct, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            // The single reference navigation uses QueryDirection.Parent and points at the
            // ProductHeader named in the ForeignKey attribute on ProductHeaderId.
            ProductHeaderPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CompactProduct, ProductHeader>("ProductHeader", false, "", QueryDirection.Parent));
            // The three list navigations use QueryDirection.Child. Their handles have to be
            // assigned here before Initialize builds a RelatedList for each.
            ProductVariantGroupsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<CompactProduct, RelatedList<ProductVariantGroup>>("ProductVariantGroups", false, "", QueryDirection.Child));
            ProductModifierGroupsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<CompactProduct, RelatedList<ProductModifierGroup>>("ProductModifierGroups", false, "", QueryDirection.Child));
            CollectionProductsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<CompactProduct, RelatedList<CollectionProduct>>("CollectionProducts", false, "", QueryDirection.Child));

            // Called last so that EntityRelations.Initialize runs after every registration above.
            _Initialize();
        }
        
        /// <summary>
        /// Forwards to the shared commerce EntityRelations setup. Because it is internal, other
        /// types in the assembly can call it too, not only the static constructor.
        /// </summary>
        internal static void _Initialize()
        {
            cyleTec.DomainModels.Commerce.EntityRelations.Initialize();
        }
    
        /// <summary>
        /// Record key. The getter unboxes to Guid, so if the stored value were null, the read would
        /// throw NullReferenceException rather than return Guid.Empty.
        /// </summary>
        [PrimaryKey]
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
        
        /// <summary>
        /// The attribute ties this column to ProductHeader and names the constraint. Renaming the
        /// column or the navigation means changing this attribute and the registration in the
        /// static constructor together.
        /// </summary>
        [ForeignKey(typeof(ProductHeader), "ProductHeaderId", "ProductHeader", Name = "FK_CompactProducts_ProductHeaders")]
        public Guid ProductHeaderId
        {
            get
            {
                return (Guid)GetValue(ProductHeaderIdPropertyMetadata);
            }
            set
            {
                SetValue(ProductHeaderIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Nullable cast: a stored null comes back as null, and setting null stores null.
        /// </summary>
        public Guid? ProductTypeId
        {
            get
            {
                return (Guid?)GetValue(ProductTypeIdPropertyMetadata);
            }
            set
            {
                SetValue(ProductTypeIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// The 255-character limit is declared only by attribute; this property's own code does not
        /// check the length.
        /// </summary>
        [MaxLength(255)]
        public String ProductType
        {
            get
            {
                return (String)GetValue(ProductTypePropertyMetadata);
            }
            set
            {
                SetValue(ProductTypePropertyMetadata, value);
            }
        }
        
        [MaxLength(200)]
        public String Name
        {
            get
            {
                return (String)GetValue(NamePropertyMetadata);
            }
            set
            {
                SetValue(NamePropertyMetadata, value);
            }
        }
        
        public String Description
        {
            get
            {
                return (String)GetValue(DescriptionPropertyMetadata);
            }
            set
            {
                SetValue(DescriptionPropertyMetadata, value);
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
        
        public String Images
        {
            get
            {
                return (String)GetValue(ImagesPropertyMetadata);
            }
            set
            {
                SetValue(ImagesPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Declared with a maximum length of one character, far below the other text columns.
        /// </summary>
        [MaxLength(1)]
        public String AdditionalDescription
        {
            get
            {
                return (String)GetValue(AdditionalDescriptionPropertyMetadata);
            }
            set
            {
                SetValue(AdditionalDescriptionPropertyMetadata, value);
            }
        }
        
        [MaxLength(255)]
        public String SKU
        {
            get
            {
                return (String)GetValue(SKUPropertyMetadata);
            }
            set
            {
                SetValue(SKUPropertyMetadata, value);
            }
        }
        
        [MaxLength(255)]
        public String Handle
        {
            get
            {
                return (String)GetValue(HandlePropertyMetadata);
            }
            set
            {
                SetValue(HandlePropertyMetadata, value);
            }
        }
        
        public Guid? OutletId
        {
            get
            {
                return (Guid?)GetValue(OutletIdPropertyMetadata);
            }
            set
            {
                SetValue(OutletIdPropertyMetadata, value);
            }
        }
        
        [MaxLength(255)]
        public String OutletCode
        {
            get
            {
                return (String)GetValue(OutletCodePropertyMetadata);
            }
            set
            {
                SetValue(OutletCodePropertyMetadata, value);
            }
        }
        
        [MaxLength(255)]
        public String OutletName
        {
            get
            {
                return (String)GetValue(OutletNamePropertyMetadata);
            }
            set
            {
                SetValue(OutletNamePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Non-nullable Decimal; like the other value-typed properties, it needs a boxed decimal in
        /// storage when read, otherwise the unboxing cast fails.
        /// </summary>
        public Decimal Price
        {
            get
            {
                return (Decimal)GetValue(PricePropertyMetadata);
            }
            set
            {
                SetValue(PricePropertyMetadata, value);
            }
        }
        
        [MaxLength(50)]
        public String Type
        {
            get
            {
                return (String)GetValue(TypePropertyMetadata);
            }
            set
            {
                SetValue(TypePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Nullable integer, so null can mean that no weight is recorded, as distinct from 0.
        /// </summary>
        public Int32? ShippingWeight
        {
            get
            {
                return (Int32?)GetValue(ShippingWeightPropertyMetadata);
            }
            set
            {
                SetValue(ShippingWeightPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Three-state flag: null is distinct from false, so code that tests it must decide how
        /// null counts. The same applies to AllowNegativeStock.
        /// </summary>
        public Boolean? TrackInventory
        {
            get
            {
                return (Boolean?)GetValue(TrackInventoryPropertyMetadata);
            }
            set
            {
                SetValue(TrackInventoryPropertyMetadata, value);
            }
        }
        
        public Boolean? AllowNegativeStock
        {
            get
            {
                return (Boolean?)GetValue(AllowNegativeStockPropertyMetadata);
            }
            set
            {
                SetValue(AllowNegativeStockPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// This threshold is an integer while the stock amounts are Double?. Comparing them
        /// converts the int, so an alert at 5 against 4.5 units in stock compares 5.0 with 4.5.
        /// </summary>
        public Int32? AlertAtStock
        {
            get
            {
                return (Int32?)GetValue(AlertAtStockPropertyMetadata);
            }
            set
            {
                SetValue(AlertAtStockPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Stored apart from UnitInStock; this class computes neither stock value from the other.
        /// </summary>
        public Double? BundleUnitInStock
        {
            get
            {
                return (Double?)GetValue(BundleUnitInStockPropertyMetadata);
            }
            set
            {
                SetValue(BundleUnitInStockPropertyMetadata, value);
            }
        }
        
        public Double? UnitInStock
        {
            get
            {
                return (Double?)GetValue(UnitInStockPropertyMetadata);
            }
            set
            {
                SetValue(UnitInStockPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime with no default set in this class. Nothing here changes it when
        /// other values change, and the same holds for ModifiedDate.
        /// </summary>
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
        /// Reads the related header from storage under ProductHeaderPropertyMetadata. In this code,
        /// setting it does not write ProductHeaderId.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Reference)]
        public ProductHeader ProductHeader
        {
            get
            {
                return (ProductHeader)GetValue(ProductHeaderPropertyMetadata);
            }
            set
            {
                SetValue(ProductHeaderPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Holds the list built in Initialize; the setter replaces it with whatever is passed,
        /// including null.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Collection)]
        public RelatedList<ProductVariantGroup> ProductVariantGroups
        {
            get
            {
                return (RelatedList<ProductVariantGroup>)GetValue(ProductVariantGroupsPropertyMetadata);
            }
            set
            {
                SetValue(ProductVariantGroupsPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Same pattern as ProductVariantGroups: created in Initialize and replaceable through the
        /// setter.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Collection)]
        public RelatedList<ProductModifierGroup> ProductModifierGroups
        {
            get
            {
                return (RelatedList<ProductModifierGroup>)GetValue(ProductModifierGroupsPropertyMetadata);
            }
            set
            {
                SetValue(ProductModifierGroupsPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Links to collections through CollectionProduct entries; it is created in Initialize like
        /// the other two lists.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Collection)]
        public RelatedList<CollectionProduct> CollectionProducts
        {
            get
            {
                return (RelatedList<CollectionProduct>)GetValue(CollectionProductsPropertyMetadata);
            }
            set
            {
                SetValue(CollectionProductsPropertyMetadata, value);
            }
        }
    }
}
