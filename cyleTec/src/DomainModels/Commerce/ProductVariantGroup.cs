/*
 * Models one product's value for one variant option, reading and writing every stored field
 * through registered Fensalix property metadata rather than backing fields. Static field
 * initializers register that metadata, then the static constructor registers relations, the
 * sync-time property and the logical-delete flag before any instance is used. PropertiesModel
 * gives typed access to the JSON text in Properties: it parses lazily on first read, writes JSON
 * back on assignment, and drops its cached object when a Properties change notification arrives,
 * so the next read parses again. IsSelected sits outside the metadata as plain in-memory state.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// One option value of a product, keyed by the pair ProductId and VariantId; properties go
    /// through Fensalix metadata so that changes are tracked and raise notifications.
    /// </summary>
    public class ProductVariantGroup : EntityBase
    {
        /// <summary>
        /// Cached result of parsing Properties; null means not yet parsed or cleared by
        /// OnPropertyChanged, and the getter rebuilds it on the next read.
        /// </summary>
        private ProductVariantGroupPropertiesModel _propertiesModel;
        /// <summary>
        /// Left out of data contract serialization, so only the raw Properties string is carried
        /// and the model is rebuilt from it after loading.
        /// </summary>
        [IgnoreDataMember]
        public ProductVariantGroupPropertiesModel PropertiesModel
        {
            get
            {
                // Parsing happens only while the cache is empty, so repeated reads return the same
                // instance until a Properties change clears it.
                if (_propertiesModel == null)
                {
                    var json = Properties;
                    // Null or empty JSON skips parsing and falls through to the default model
                    // below.
                    if (!string.IsNullOrEmpty(json))
                    {
                        // Malformed JSON is swallowed here, leaving the cache null so the fallback
                        // below supplies an empty model instead of throwing.
                        try
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<ProductVariantGroupPropertiesModel>(json);
                        }
                        catch { }
                    }
                    // The getter never returns null. The fresh model is only cached and not
                    // written to Properties, so edits made to it reach Properties only when the
                    // model is assigned through the setter.
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new ProductVariantGroupPropertiesModel();
                    }
                }
                return _propertiesModel;
            }
            set
            {
                // Comparison is by reference, so assigning the instance already cached does
                // nothing and writes no JSON.
                if (_propertiesModel != value)
                {
                    _propertiesModel = value;
                    // Assigning null stores null JSON; the next read then finds nothing to parse
                    // and returns a new empty model.
                    Properties = _propertiesModel == null ? null : SimpleJson.SerializeObject(_propertiesModel);
                }
            }
        }
        /// <summary>
        /// Clearing the cache whenever Properties changes keeps PropertiesModel in step with JSON
        /// that was set directly or loaded from data, since the next getter call parses the current
        /// string.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Properties")
            {
                _propertiesModel = null;
            }
        }
        /// <summary>
        /// ProductId and VariantId are the only registrations with the third argument true and with
        /// related entity names, matching their PrimaryKey and ForeignKey attributes below;
        /// "CompactProduct,Product" lists both targets of ProductId.
        /// </summary>
        public static EntityProperty ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, Guid>("ProductId", false, true, false, "CompactProduct,Product", "", null, true, false, false));
        public static EntityProperty VariantIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, Guid>("VariantId", false, true, false, "ProductVariant", "", null, true, false, false));
        public static EntityProperty ValuePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, string>("Value", false, false, false, "", "", null, true, false, false));
        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, bool>("IsActive", false, false, false, "", "", null, true, false, false));
        public static EntityProperty SequencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, int>("Sequence", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// The "SyncTime" name given here must match the one passed to
        /// RegisterSynchronizationProperty in _Initialize; static field initializers run before the
        /// static constructor body, so this metadata exists by then.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Named again in _Initialize as the logical delete property, so renaming it needs both
        /// places changed.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ImageUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, string>("ImageUrl", true, false, false, "", "", null, true, false, false));
        public static EntityProperty DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, string>("Description", true, false, false, "", "", null, true, false, false));
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, string>("Properties", true, false, false, "", "", null, true, false, false));
        public static EntityProperty PricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductVariantGroup, decimal?>("Price", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Navigation registrations use QueryDirection.Child, matching the
        /// NavigationProperty(Child) attributes on the properties below.
        /// </summary>
        public static EntityProperty CompactProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductVariantGroup, CompactProduct>("CompactProduct", false, "", QueryDirection.Child));
        public static EntityProperty ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductVariantGroup, Product>("Product", false, "", QueryDirection.Child));
        public static EntityProperty ProductVariantPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductVariantGroup, ProductVariant>("ProductVariant", false, "", QueryDirection.Child));
        /// <summary>
        /// Runs once, before the first instance is created or any static member is accessed, so the
        /// registrations below are in place before any instance is used.
        /// </summary>
        static ProductVariantGroup ()
        {
            _Initialize();
        }
        /// <summary>
        /// EntityRelations.Initialize is called before the two type-level registrations; being
        /// internal, this method can also be called from elsewhere in the assembly.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
            EntityMetadata.RegisterSynchronizationProperty(typeof(ProductVariantGroup), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(ProductVariantGroup), "IsDeleted");
        }
        /// <summary>
        /// Together with VariantId this forms a composite key, so each product has at most one row
        /// per variant; the same column is a foreign key to both CompactProduct and Product.
        /// </summary>
        [PrimaryKey]
        [ForeignKey(typeof(CompactProduct), nameof(CompactProduct.ProductId), nameof(CompactProduct), Name = "FK_ProductVariants_CompactProducts")]
        [ForeignKey(typeof(Product), nameof(Product.ProductId), nameof(Product), Name = "FK_ProductVariants_Products")]
        public Guid ProductId
        {
            // Each accessor unboxes the stored object to the declared type; the metadata objects
            // above are the only storage.
            get { return (Guid)GetValue(ProductIdPropertyMetadata); }
            set { SetValue(ProductIdPropertyMetadata, value); }
        }
        [PrimaryKey]
        [ForeignKey(typeof(ProductVariant), nameof(ProductVariant.VariantId), nameof(ProductVariant), Name = "FK_ProductVariants_Variants")]
        public Guid VariantId
        {
            get { return (Guid)GetValue(VariantIdPropertyMetadata); }
            set { SetValue(VariantIdPropertyMetadata, value); }
        }
        /// <summary>
        /// Value is capped at 200 characters.
        /// </summary>
        [MaxLength(200)]
        public string Value
        {
            get { return (string)GetValue(ValuePropertyMetadata); }
            set { SetValue(ValuePropertyMetadata, value); }
        }
        public bool IsActive
        {
            get { return (bool)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }
        public int Sequence
        {
            get { return (int)GetValue(SequencePropertyMetadata); }
            set { SetValue(SequencePropertyMetadata, value); }
        }
        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }
        /// <summary>
        /// CreatedDate, ModifiedDate and SyncTime carry a UTC serialization attribute.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }
        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }
        /// <summary>
        /// Nullable, unlike the other two dates, and registered as the synchronization property in
        /// _Initialize.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }
        /// <summary>
        /// Registered as the logical delete flag in _Initialize.
        /// </summary>
        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }
        /// <summary>
        /// Capped at eight bytes.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }
        [MaxLength(255)]
        public string ImageUrl
        {
            get { return (string)GetValue(ImageUrlPropertyMetadata); }
            set { SetValue(ImageUrlPropertyMetadata, value); }
        }
        [MaxLength(500)]
        public string Description
        {
            get { return (string)GetValue(DescriptionPropertyMetadata); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }
        /// <summary>
        /// Raw JSON behind PropertiesModel; a change notification for this name clears the cached
        /// model so the next read parses the new text.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }
        public decimal? Price
        {
            get { return (decimal?)GetValue(PricePropertyMetadata); }
            set { SetValue(PricePropertyMetadata, value); }
        }
        /// <summary>
        /// These three navigation properties resolve the related entities named by the ForeignKey
        /// attributes on ProductId and VariantId.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Child)]
        public CompactProduct CompactProduct
        {
            get { return (CompactProduct)GetValue(CompactProductPropertyMetadata); }
            set { SetValue(CompactProductPropertyMetadata, value); }
        }
        [NavigationProperty(NavigationPropertyType.Child)]
        public Product Product
        {
            get { return (Product)GetValue(ProductPropertyMetadata); }
            set { SetValue(ProductPropertyMetadata, value); }
        }
        [NavigationProperty(NavigationPropertyType.Child)]
        public ProductVariant ProductVariant
        {
            get { return (ProductVariant)GetValue(ProductVariantPropertyMetadata); }
            set { SetValue(ProductVariantPropertyMetadata, value); }
        }
        /// <summary>
        /// A plain auto-property with no metadata, so changes to it go through neither GetValue nor
        /// SetValue, and it is not carried by data contract serialization.
        /// </summary>
        [IgnoreDataMember]
        public bool IsSelected { get; set; }
    }
}
