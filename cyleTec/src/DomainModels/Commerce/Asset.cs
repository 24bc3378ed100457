/*
 * Models a purchased asset as a Fensalix entity: each column is registered once as a static
 * EntityProperty, and each CLR property reads and writes through GetValue and SetValue with that
 * metadata rather than through a backing field. The free-form Properties string is also exposed as
 * a typed AssetPropertiesModel, which is parsed lazily from JSON and cached in a private field.
 * OnPropertyChanged clears that cache when "Properties" changes. Initialize gives every instance
 * its own AssetTransactions list, and the static constructor runs the shared EntityRelations setup
 * after all metadata fields have been registered.
 */
namespace cyleTec.DomainModels.Commerce
{
    using Intersoft.AppFramework;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.WebSqlClient;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Entity class that represent asset acquired by the user.
    /// </summary>
    public partial class Asset : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        /// <summary>
        /// Cache for the parsed form of Properties. Null means "not parsed yet". When Properties is
        /// empty or unparseable, this field holds the only copy of the default model the getter
        /// creates.
        /// </summary>
        AssetPropertiesModel _assetPropertiesModel;
        /// <summary>
        /// Each registration pairs a column name with a CLR type, and the matching property below
        /// unboxes the GetValue result to that same type. Change both together: unboxing an object
        /// of another value type throws InvalidCastException.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty AssetIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.Guid>("AssetId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// AppPackageId and InvoiceId are registered as Nullable&lt;Guid&gt;, so their getters can
        /// pass on a null from GetValue. A plain Guid unbox, as AssetId uses, would throw on null
        /// instead.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty AppPackageIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.Nullable<global::System.Guid>>("AppPackageId", true, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty InvoiceIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.Nullable<global::System.Guid>>("InvoiceId", true, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty InvoiceReferencePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, string>("InvoiceReference", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty NamePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, string>("Name", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty QuotaPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.Int32>("Quota", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CurrentQuotaPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.Int32>("CurrentQuota", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PricePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.Decimal>("Price", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PurchasedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.DateTime>("PurchasedDate", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ExpiredDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.Nullable<global::System.DateTime>>("ExpiredDate", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Properties is stored as a plain string column holding the JSON that AssetPropertiesModel
        /// reads and writes.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PropertiesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, string>("Properties", true, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsActivePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.Boolean>("IsActive", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.Nullable<global::System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ExternalSyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.Nullable<global::System.DateTime>>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, global::System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Asset, string>("Id", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Unlike the data columns, AssetTransactions is registered as a navigation list of
        /// AssetTransaction with a forward-only query direction. Its list object is created per
        /// entity in Initialize.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty AssetTransactionsPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Asset, RelatedList<global::cyleTec.DomainModels.Commerce.AssetTransaction>>("AssetTransactions", false, "", Intersoft.Fensalix.Data.QueryDirection.ForwardOnly));
        /// <summary>
        /// Gets the asset properties model associated with the entity.
        /// </summary>
        [IgnoreDataMember]
        public AssetPropertiesModel AssetPropertiesModel
        {
            get
            {
                // Parsing happens only on the first read after the cache is null. Later reads
                // return the same instance, so edits to it are shared by all readers, but the
                // getter never writes them back to Properties.
                if (_assetPropertiesModel == null)
                {
                    var assetPropertiesJson = Properties;
                    if (!String.IsNullOrEmpty(assetPropertiesJson))
                    {
                        // Any exception from deserializing is swallowed, so malformed JSON behaves
                        // exactly like an empty Properties value.
                        try
                        {
                            _assetPropertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<AssetPropertiesModel>(assetPropertiesJson);
                        }
                        catch { }
                    }
                    // This point is reached with null when Properties is null or empty, when
                    // parsing threw, or when the JSON deserialized to null, so the getter never
                    // returns null. For example, Properties = "" yields a new AssetPropertiesModel
                    // while Properties itself stays "".
                    if (_assetPropertiesModel == null)
                        _assetPropertiesModel = new AssetPropertiesModel();
                }
                return _assetPropertiesModel;
            }
            set
            {
                // This is a reference comparison, so assigning the instance that is already cached
                // does nothing. After editing the model returned by the getter, Properties is
                // re-serialized only when a different instance is assigned.
                if (_assetPropertiesModel != value)
                {
                    _assetPropertiesModel = value;
                    // Assigning null stores null in Properties rather than a serialized "null". If
                    // SetValue reports this change through OnPropertyChanged, the override clears
                    // the cache, and the next read parses this JSON into a fresh instance rather
                    // than returning the one just assigned.
                    Properties = _assetPropertiesModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_assetPropertiesModel) : null;
                }
            }
        }
        /// <summary>
        /// This override calls the base implementation. Before that, the only thing it does for a
        /// changed property name is drop the cached model when Properties changes.
        /// </summary>
        protected override void OnPropertyChanged(String propertyName)
        {
            // The name is compared as an exact, case-sensitive string, so only changes reported as
            // "Properties" drop the cache. Changes to any other column leave the cached model in
            // place.
            if (propertyName == "Properties")
            {
                _assetPropertiesModel = null;
            }
            // The cache is cleared before the base runs, so anything the base does in response
            // already finds the field null and gets the new JSON on its next read.
            base.OnPropertyChanged(propertyName);
        }
        public Asset()
        {
        }
        protected override void Initialize()
        {
            base.Initialize();
            // This runs after base.Initialize. It stores, through SetValue, a RelatedList bound to
            // this entity and to the AssetTransactions metadata, so each Asset gets its own list
            // object rather than sharing one.
            AssetTransactions = new Intersoft.Fensalix.Data.EntityModel.RelatedList<global::cyleTec.DomainModels.Commerce.AssetTransaction>(this, AssetTransactionsPropertyMetadata);
        }
        /// <summary>
        /// AssetId is the only property in this class marked as primary key.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public global::System.Guid AssetId
        {
            get
            {
                // This is an unboxing cast to Guid, so it throws if GetValue returns null.
                return (global::System.Guid)GetValue(AssetIdPropertyMetadata);
            }
            set
            {
                SetValue(AssetIdPropertyMetadata, value);
            }
        }
        public global::System.Nullable<global::System.Guid> AppPackageId
        {
            get
            {
                return (global::System.Nullable<global::System.Guid>)GetValue(AppPackageIdPropertyMetadata);
            }
            set
            {
                SetValue(AppPackageIdPropertyMetadata, value);
            }
        }
        public global::System.Nullable<global::System.Guid> InvoiceId
        {
            get
            {
                return (global::System.Nullable<global::System.Guid>)GetValue(InvoiceIdPropertyMetadata);
            }
            set
            {
                SetValue(InvoiceIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// InvoiceReference declares a 50-character limit, narrower than the 255 on CreatedBy and
        /// ModifiedBy and the 100 on Id.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
        public string InvoiceReference
        {
            get
            {
                return (string)GetValue(InvoiceReferencePropertyMetadata);
            }
            set
            {
                SetValue(InvoiceReferencePropertyMetadata, value);
            }
        }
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
        /// Quota and CurrentQuota are independent Int32 columns. Nothing in this class ties one to
        /// the other or checks their range.
        /// </summary>
        public global::System.Int32 Quota
        {
            get
            {
                return (global::System.Int32)GetValue(QuotaPropertyMetadata);
            }
            set
            {
                SetValue(QuotaPropertyMetadata, value);
            }
        }
        public global::System.Int32 CurrentQuota
        {
            get
            {
                return (global::System.Int32)GetValue(CurrentQuotaPropertyMetadata);
            }
            set
            {
                SetValue(CurrentQuotaPropertyMetadata, value);
            }
        }
        public global::System.Decimal Price
        {
            get
            {
                return (global::System.Decimal)GetValue(PricePropertyMetadata);
            }
            set
            {
                SetValue(PricePropertyMetadata, value);
            }
        }
        public global::System.DateTime PurchasedDate
        {
            get
            {
                return (global::System.DateTime)GetValue(PurchasedDatePropertyMetadata);
            }
            set
            {
                SetValue(PurchasedDatePropertyMetadata, value);
            }
        }
        /// <summary>
        /// ExpiredDate is nullable while PurchasedDate is not, so an asset can hold no expiry value
        /// at all.
        /// </summary>
        public global::System.Nullable<global::System.DateTime> ExpiredDate
        {
            get
            {
                return (global::System.Nullable<global::System.DateTime>)GetValue(ExpiredDatePropertyMetadata);
            }
            set
            {
                SetValue(ExpiredDatePropertyMetadata, value);
            }
        }
        public string Properties
        {
            get
            {
                return (string)GetValue(PropertiesPropertyMetadata);
            }
            // Assigning this string directly, rather than through AssetPropertiesModel, is the
            // path whose change notification drops the cached model in OnPropertyChanged.
            set
            {
                SetValue(PropertiesPropertyMetadata, value);
            }
        }
        public global::System.Boolean IsActive
        {
            get
            {
                return (global::System.Boolean)GetValue(IsActivePropertyMetadata);
            }
            set
            {
                SetValue(IsActivePropertyMetadata, value);
            }
        }
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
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
        public global::System.DateTime CreatedDate
        {
            get
            {
                return (global::System.DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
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
        public global::System.DateTime ModifiedDate
        {
            get
            {
                return (global::System.DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }
        public global::System.Nullable<global::System.DateTime> SyncTime
        {
            get
            {
                return (global::System.Nullable<global::System.DateTime>)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }
        public global::System.Nullable<global::System.DateTime> ExternalSyncTime
        {
            get
            {
                return (global::System.Nullable<global::System.DateTime>)GetValue(ExternalSyncTimePropertyMetadata);
            }
            set
            {
                SetValue(ExternalSyncTimePropertyMetadata, value);
            }
        }
        public global::System.Boolean IsDeleted
        {
            get
            {
                return (global::System.Boolean)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Get the offline guid string
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(100)]
        public string Id
        {
            // Id is a string column of up to 100 characters, separate from the Guid key AssetId.
            // No code in this class links the two.
            get
            {
                return (string)GetValue(IdPropertyMetadata);
            }
            set
            {
                SetValue(IdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Composition marks AssetTransactions as owned by the asset, not merely referenced by it.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Composition)]
        public RelatedList<global::cyleTec.DomainModels.Commerce.AssetTransaction> AssetTransactions
        {
            get
            {
                return (RelatedList<global::cyleTec.DomainModels.Commerce.AssetTransaction>)GetValue(AssetTransactionsPropertyMetadata);
            }
            set
            {
                SetValue(AssetTransactionsPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Only EntityRelations.Initialize is called here. Unlike TableLayout's version, it
        /// registers no synchronization or logical-delete property, even though Asset has SyncTime
        /// and IsDeleted columns.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
        /// <summary>
        /// Static field initializers run before this body, so every metadata field above is
        /// registered before EntityRelations.Initialize is invoked. The runtime runs this
        /// constructor at most once per type load.
        /// </summary>
        static Asset()
        {
            _Initialize();
        }
    }
}
