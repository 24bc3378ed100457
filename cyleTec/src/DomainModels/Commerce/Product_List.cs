/*
 * Defines the entity type Product_List. Its values live not in instance fields but in a store
 * reached through EntityBase's GetValue and SetValue. Each slot in that store is keyed by a static
 * EntityProperty registered once per property with EntityMetadata.Register. Those registrations
 * run as static field initializers, which C# executes in textual order before the static
 * constructor body. That means every property is registered before EntityRelations.Initialize is
 * reached. Each public property is a thin typed wrapper: the getter casts the stored object back
 * to the property's type, and the setter hands the value to SetValue under the same metadata key.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using System.ComponentModel;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.Conversion;
    using Intersoft.Fensalix.Data.EntityModel;
    
    /// <summary>
    /// Specifies the domain model Product_List.
    /// </summary>
    public class Product_List : EntityBase
    {
        #region PropertyMetadata
        
        /// <summary>
        /// Identifies the ProductId <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty ProductIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.Guid>("ProductId", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the ProductHeaderId <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty ProductHeaderIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.Guid>("ProductHeaderId", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the SKU <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty SKUPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.String>("SKU", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the Barcode <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty BarcodePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.String>("Barcode", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the AlertAtStock <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty AlertAtStockPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.Nullable<System.Int32>>("AlertAtStock", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the Type <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty TypePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.String>("Type", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the VariantCount <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty VariantCountPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.Nullable<System.Int32>>("VariantCount", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the ModifierCount <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty ModifierCountPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.Nullable<System.Int32>>("ModifierCount", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the BundleCount <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty BundleCountPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.Nullable<System.Int32>>("BundleCount", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the ImageUrl <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty ImageUrlPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.String>("ImageUrl", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the ProductTypeName <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty ProductTypeNamePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.String>("ProductTypeName", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the Name <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty NamePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.String>("Name", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the Vendor <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty VendorPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.String>("Vendor", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the IsActive <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty IsActivePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.Boolean>("IsActive", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the Price <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty PricePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.Decimal>("Price", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the TrackInventory <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty TrackInventoryPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.Nullable<System.Boolean>>("TrackInventory", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the UnitMeasurement <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty UnitMeasurementPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.String>("UnitMeasurement", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the ActiveTag <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty ActiveTagPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.String>("ActiveTag", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the VariantName <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty VariantNamePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.String>("VariantName", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the RequireSerialNumber <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty RequireSerialNumberPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.Boolean>("RequireSerialNumber", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Identifies the CreatedDate <see cref="EntityProperty"/>.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Product_List, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// An explicit static constructor runs exactly once, before the first instance is created
        /// or any static member is used. By then all the Register calls above have returned, so
        /// EntityRelations.Initialize is only reached after this type's properties are in place.
        /// </summary>
        static Product_List ()
        {
            // Other code in the assembly can call _Initialize directly. Touching a static member
            // forces this constructor to run first, so the first such call from elsewhere reaches
            // EntityRelations.Initialize twice: once from here and once from the call itself.
            _Initialize();
        }
        
        /// <summary>
        /// Internal, so any code in this assembly can call it. It has no guard of its own, so every
        /// call reaches EntityRelations.Initialize again.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        #endregion
        
        #region Properties
        
        /// <summary>
        /// First of six [PrimaryKey] properties, alongside ProductHeaderId, Type, Name, IsActive
        /// and Price. Exactly these six pass true as the third argument of their DataEntityProperty
        /// registration, and no other property does.
        /// </summary>
        [PrimaryKey]
        public System.Guid ProductId
        {
            // GetValue returns object and the cast unboxes it to Guid. Guid, unlike the Nullable
            // casts further down, has no null result, so this getter needs a stored Guid to read.
            get { return (System.Guid)GetValue(ProductIdPropertyMetadata); }
            // The setter writes under the same metadata key the getter reads. Across the file,
            // each registration's name string and generic type match its property; pointing two
            // properties at one metadata field would make them share a single slot.
            set { SetValue(ProductIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Second Guid key part. It is registered with the same flag values as ProductId.
        /// </summary>
        [PrimaryKey]
        public System.Guid ProductHeaderId
        {
            get { return (System.Guid)GetValue(ProductHeaderIdPropertyMetadata); }
            set { SetValue(ProductHeaderIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// SKU is limited to 255 characters. Barcode, ImageUrl, ProductTypeName and Vendor carry
        /// the same 255 limit.
        /// </summary>
        [MaxLength(255)]
        public System.String SKU
        {
            // String is a reference type, so this cast passes a stored null straight through as
            // null.
            get { return (System.String)GetValue(SKUPropertyMetadata); }
            set { SetValue(SKUPropertyMetadata, value); }
        }
        
        [MaxLength(255)]
        public System.String Barcode
        {
            get { return (System.String)GetValue(BarcodePropertyMetadata); }
            set { SetValue(BarcodePropertyMetadata, value); }
        }
        
        /// <summary>
        /// One of four int? properties, with VariantCount, ModifierCount and BundleCount. Casting
        /// an object null to Nullable&lt;Int32&gt; yields null rather than throwing, so an unset
        /// count reads back as null, not as zero.
        /// </summary>
        public System.Nullable<System.Int32> AlertAtStock
        {
            get { return (System.Nullable<System.Int32>)GetValue(AlertAtStockPropertyMetadata); }
            set { SetValue(AlertAtStockPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Type and Name are the string key parts, limited to 50 and 200 characters. Both pass
        /// false as the second registration argument, while every non-key string property passes
        /// true.
        /// </summary>
        [PrimaryKey]
        [MaxLength(50)]
        public System.String Type
        {
            get { return (System.String)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Same nullable pattern as AlertAtStock. A stored 0 and an unset value stay
        /// distinguishable: 0 reads back as 0, unset as null.
        /// </summary>
        public System.Nullable<System.Int32> VariantCount
        {
            get { return (System.Nullable<System.Int32>)GetValue(VariantCountPropertyMetadata); }
            set { SetValue(VariantCountPropertyMetadata, value); }
        }
        
        public System.Nullable<System.Int32> ModifierCount
        {
            get { return (System.Nullable<System.Int32>)GetValue(ModifierCountPropertyMetadata); }
            set { SetValue(ModifierCountPropertyMetadata, value); }
        }
        
        public System.Nullable<System.Int32> BundleCount
        {
            get { return (System.Nullable<System.Int32>)GetValue(BundleCountPropertyMetadata); }
            set { SetValue(BundleCountPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Shares the 255-character limit with SKU. Like every other non-key string, its
        /// registration passes true, false for the first two flags.
        /// </summary>
        [MaxLength(255)]
        public System.String ImageUrl
        {
            get { return (System.String)GetValue(ImageUrlPropertyMetadata); }
            set { SetValue(ImageUrlPropertyMetadata, value); }
        }
        
        [MaxLength(255)]
        public System.String ProductTypeName
        {
            get { return (System.String)GetValue(ProductTypeNamePropertyMetadata); }
            set { SetValue(ProductTypeNamePropertyMetadata, value); }
        }
        
        /// <summary>
        /// String key part with a 200-character limit, the same limit VariantName uses.
        /// </summary>
        [PrimaryKey]
        [MaxLength(200)]
        public System.String Name
        {
            get { return (System.String)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }
        
        [MaxLength(255)]
        public System.String Vendor
        {
            get { return (System.String)GetValue(VendorPropertyMetadata); }
            set { SetValue(VendorPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Boolean key part. Because it is one of the six key properties, flipping IsActive changes
        /// the combination of key values the entity carries.
        /// </summary>
        [PrimaryKey]
        public System.Boolean IsActive
        {
            get { return (System.Boolean)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Decimal key part. As with IsActive, assigning a new Price changes one of the six key
        /// values rather than a plain attribute.
        /// </summary>
        [PrimaryKey]
        public System.Decimal Price
        {
            get { return (System.Decimal)GetValue(PricePropertyMetadata); }
            set { SetValue(PricePropertyMetadata, value); }
        }
        
        /// <summary>
        /// A Nullable Boolean holds three states: true, false, or null when unset. Its second
        /// registration argument is true, which in this file accompanies every non-key property
        /// whose type can hold null.
        /// </summary>
        public System.Nullable<System.Boolean> TrackInventory
        {
            get { return (System.Nullable<System.Boolean>)GetValue(TrackInventoryPropertyMetadata); }
            set { SetValue(TrackInventoryPropertyMetadata, value); }
        }
        
        /// <summary>
        /// 50-character limit, the same as the Type key part.
        /// </summary>
        [MaxLength(50)]
        public System.String UnitMeasurement
        {
            get { return (System.String)GetValue(UnitMeasurementPropertyMetadata); }
            set { SetValue(UnitMeasurementPropertyMetadata, value); }
        }
        
        /// <summary>
        /// ActiveTag has the largest length limit in this type, 4000 characters, against 255 or
        /// less everywhere else.
        /// </summary>
        [MaxLength(4000)]
        public System.String ActiveTag
        {
            get { return (System.String)GetValue(ActiveTagPropertyMetadata); }
            set { SetValue(ActiveTagPropertyMetadata, value); }
        }
        
        [MaxLength(200)]
        public System.String VariantName
        {
            get { return (System.String)GetValue(VariantNamePropertyMetadata); }
            set { SetValue(VariantNamePropertyMetadata, value); }
        }
        
        /// <summary>
        /// The System.ComponentModel DefaultValue attribute here is given the integer 0.
        /// RequireSerialNumber and CreatedDate are the only non-key properties registered with
        /// false for both the second and third arguments, and both are non-nullable value types.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public System.Boolean RequireSerialNumber
        {
            // Unboxes to a plain Boolean, so, like the Guid keys, reading it needs a stored value
            // rather than null.
            get { return (System.Boolean)GetValue(RequireSerialNumberPropertyMetadata); }
            set { SetValue(RequireSerialNumberPropertyMetadata, value); }
        }
        
        /// <summary>
        /// A non-nullable DateTime. Nothing in this type assigns it when an instance is created, so
        /// its value comes from whatever is stored through SetValue.
        /// </summary>
        public System.DateTime CreatedDate
        {
            // The cast unboxes to DateTime, which has no null result, matching the false second
            // registration argument shared with the other non-nullable value types.
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }
        #endregion
    }
}
