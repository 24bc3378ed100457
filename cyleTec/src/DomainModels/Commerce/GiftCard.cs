using System;
using Intersoft.Fensalix;
using System.Runtime.Serialization;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary> The entity object that represents entites in the GiftCards Entity Table.   </summary>
    public class GiftCard : EntityBase
    {
        // private fields for controlling entity behaviour.
        private GiftCardPropertiesModel _propertiesModel;

        // private fields represent the corresponding entity properties.

        /// <summary> The EntityProperty that backs the GiftCardId Property. </summary>
        public static EntityProperty GiftCardIdPropertyMetadata;

        /// <summary> The EntityProperty that backs the OrderId Property. </summary>
        public static EntityProperty OrderIdPropertyMetadata;

        /// <summary> The EntityProperty that backs the CustomerId Property. </summary>
        public static EntityProperty CustomerIdPropertyMetadata;

        /// <summary> The EntityProperty that backs the ProductId Property. </summary>
        public static EntityProperty ProductIdPropertyMetadata;

        /// <summary> The EntityProperty that backs the Code Property. </summary>
        public static EntityProperty CodePropertyMetadata;

        /// <summary> The EntityProperty that backs the Nominal Property. </summary>
        public static EntityProperty NominalPropertyMetadata;

        /// <summary> The EntityProperty that backs the Balance Property. </summary>
        public static EntityProperty BalancePropertyMetadata;

        /// <summary> The EntityProperty that backs the ExpireDate Property. </summary>
        public static EntityProperty ExpireDatePropertyMetadata;

        /// <summary> The EntityProperty that backs the Notes Property. </summary>
        public static EntityProperty NotesPropertyMetadata;

        /// <summary> The EntityProperty that backs the CreatedBy Property. </summary>
        public static EntityProperty CreatedByPropertyMetadata;

        /// <summary> The EntityProperty that backs the CreatedDate Property. </summary>
        public static EntityProperty CreatedDatePropertyMetadata;

        /// <summary> The EntityProperty that backs the ModifiedBy Property. </summary>
        public static EntityProperty ModifiedByPropertyMetadata;

        /// <summary> The EntityProperty that backs the ModifiedDate Property. </summary>
        public static EntityProperty ModifiedDatePropertyMetadata;

        /// <summary> The EntityProperty that backs the SyncTime Property. </summary>
        public static EntityProperty SyncTimePropertyMetadata;

        /// <summary> The EntityProperty that backs the IsDeleted Property. </summary>
        public static EntityProperty IsDeletedPropertyMetadata;

        /// <summary> The EntityProperty that backs the Timestamp Property. </summary>
        public static EntityProperty TimestampPropertyMetadata;

        /// <summary> The EntityProperty that backs the PrivateKey Property. </summary>
        public static EntityProperty PrivateKeyPropertyMetadata;

        /// <summary> The EntityProperty that backs the IsActive Property. </summary>
        public static EntityProperty IsActivePropertyMetadata;

        /// <summary> The EntityProperty that backs the Properties Property. </summary>
        public static EntityProperty PropertiesPropertyMetadata;

        /// <summary> The EntityProperty that backs the Customer Property. </summary>
        public static EntityProperty CustomerPropertyMetadata;

        /// <summary> The EntityProperty that backs the Order Property. </summary>
        public static EntityProperty OrderPropertyMetadata;

        /// <summary> The EntityProperty that backs the Product Property. </summary>
        public static EntityProperty ProductPropertyMetadata;

        /// <summary> The EntityProperty that backs the GiftCardTransactions Property. </summary>
        public static EntityProperty GiftCardTransactionsPropertyMetadata;

        /// <summary> Gets or sets the GiftCardPropertiesModel for this GiftCard. </summary>
        [IgnoreDataMember]
        public GiftCardPropertiesModel PropertiesModel
        {
            get
            {
                // The model is parsed lazily and cached. The JSON is read only on the first access
                // after the cache was cleared.
                if (_propertiesModel == null)
                {
                    var value = Properties;
                    // A null or empty string skips parsing and goes straight to the empty-model
                    // fallback below.
                    if (!string.IsNullOrEmpty(value))
                    {
                        // Malformed JSON is swallowed on purpose so that reading settings never
                        // throws. The bad string stays in Properties untouched until a model is
                        // assigned through the setter.
                        try
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<GiftCardPropertiesModel>(value);
                        }
                        catch
                        {
                        }
                    }

                    // This covers empty input, a failed parse, and a parse that returned null.
                    // Because of it the getter never returns null.
                    if (_propertiesModel == null)
                        _propertiesModel = new GiftCardPropertiesModel();
                }

                return _propertiesModel;
            }

            set
            {
                // The check compares references only. Changing fields on the model returned by the
                // getter does not update Properties. Assign a model to write it out, and assign a
                // different instance, because assigning the same one again is skipped.
                if (_propertiesModel != value)
                {
                    _propertiesModel = value;
                    // Assigning null clears the stored JSON to null. The next read then yields a
                    // new empty model, not null.
                    Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }

        /// <summary> Called when a property of the entity is changed. </summary>
        /// <param name="propertyName"> Name of the property. </param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Only a change to Properties touches the cache. Changes to other properties leave any
            // parsed model in place.
            if (propertyName == "Properties")
            {
                // Setting Properties, directly or through the PropertiesModel setter, drops the
                // cached model. The next read of PropertiesModel parses it again from the current
                // JSON, so the model and the string cannot drift apart after a direct write to
                // Properties.
                _propertiesModel = null;
            }
            base.OnPropertyChanged(propertyName);
        }
    
        /// <summary> Parameterless Constructor.   </summary>
        public GiftCard()
            : base()
        {
        }

        /// <summary> Raised at the end of the constructor to initialize non-primitive value & navigation list properties.  </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Each instance gets its own list, bound to this owner and to the GiftCardTransactions
            // metadata, so items added to it are related to this card. This needs the static
            // metadata, which the static constructor assigns before any instance exists.
            GiftCardTransactions = new RelatedList<GiftCardTransaction>(this, GiftCardTransactionsPropertyMetadata);
        }

        /// <summary> Static Constructor.   </summary>
        static GiftCard()
        {
            // The first flag marks whether the column may hold null. It is false for the key and
            // true for the nullable foreign keys and optional fields, so keep it in step with the
            // property's CLR type when editing.
            GiftCardIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, Guid>("GiftCardId", false, true, false, String.Empty, String.Empty, null, true, false, false));
            // The fifth argument names the navigation property this foreign key belongs to.
            // Non-key columns pass String.Empty there.
            OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, Guid?>("OrderId", true, false, false, "Order", String.Empty, null, true, false, false));
            CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, Guid?>("CustomerId", true, false, false, "Customer", String.Empty, null, true, false, false));
            ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, Guid?>("ProductId", true, false, false, "Product", String.Empty, null, true, false, false));
            CodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, String>("Code", false, false, false, String.Empty, String.Empty, null, true, false, false));
            NominalPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, Decimal>("Nominal", false, false, false, String.Empty, String.Empty, null, true, false, false));
            BalancePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, Decimal>("Balance", false, false, false, String.Empty, String.Empty, null, true, false, false));
            // A null ExpireDate is allowed, and its nullable type matches the true flag in this
            // registration.
            ExpireDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, DateTime?>("ExpireDate", true, false, false, String.Empty, String.Empty, null, true, false, false));
            NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, String>("Notes", true, false, false, String.Empty, String.Empty, null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, String>("CreatedBy", false, false, false, String.Empty, String.Empty, null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, DateTime>("CreatedDate", false, false, false, String.Empty, String.Empty, null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, String>("ModifiedBy", false, false, false, String.Empty, String.Empty, null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, DateTime>("ModifiedDate", false, false, false, String.Empty, String.Empty, null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, DateTime?>("SyncTime", true, false, false, String.Empty, String.Empty, null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, Boolean>("IsDeleted", false, false, false, String.Empty, String.Empty, null, true, false, false));
            // The Timestamp column is registered with the nullable flag set to false. The property
            // declares MaxLength(8), an 8-byte value.
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, Byte[]>("Timestamp", false, false, false, String.Empty, String.Empty, null, true, false, false));
            PrivateKeyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, String>("PrivateKey", true, false, false, String.Empty, String.Empty, null, true, false, false));
            IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, Boolean>("IsActive", false, false, false, String.Empty, String.Empty, null, true, false, false));
            // Properties holds the JSON behind PropertiesModel and may be null.
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GiftCard, String>("Properties", true, false, false, String.Empty, String.Empty, null, true, false, false));
            // The navigation names registered here ("Customer", "Order", "Product") must equal the
            // names passed in the foreign-key registrations and the ForeignKey attributes, which
            // is how each key is tied to its navigation.
            CustomerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<GiftCard, Customer>("Customer", false, String.Empty, QueryDirection.Default));
            OrderPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<GiftCard, Order>("Order", false, String.Empty, QueryDirection.Default));
            ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<GiftCard, Product>("Product", false, String.Empty, QueryDirection.Default));
            // This is the one list navigation, and it is registered with QueryDirection.Reverse,
            // unlike the scalar navigations, which use Default.
            GiftCardTransactionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<GiftCard, RelatedList<GiftCardTransaction>>("GiftCardTransactions", false, string.Empty, QueryDirection.Reverse));
            // This runs only after every property above has been registered, so the dependent
            // entity classes see complete metadata for GiftCard when their own static setup runs.
            _Initialize();
        }

        /// <summary> Trigger initialize static metadata in dependent classes.  </summary>
        internal static void _Initialize()
        {
            // It is critical to call this method to enforce triggering
            // the static constructor of the dependent classes in order to
            // initialize the relations between entity models and their metadata.
            EntityRelations.Initialize();

            // The string must match the SyncTime property name exactly. It marks that column as
            // the one used to track synchronization.
            EntityMetadata.RegisterSynchronizationProperty(typeof(GiftCard), "SyncTime");
            // The string must match the IsDeleted property name. With this registration, deletion
            // is recorded by setting the flag rather than by removing the row.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(GiftCard), "IsDeleted");
        }

        /// <summary>
        /// Gets or sets the GiftCardId value for this GiftCard.
        /// </summary>
        [PrimaryKey]
        public Guid GiftCardId
        {
            // The key is a non-nullable Guid, so the cast assumes GetValue returns a boxed Guid
            // here.
            get {return (Guid)GetValue(GiftCardIdPropertyMetadata);}
            set {SetValue(GiftCardIdPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the OrderId value for this GiftCard.
        /// </summary>
        [ForeignKey(typeof(Order), "OrderId", "Order", Name = "FK_GiftCards_Orders")]
        public Guid? OrderId
        {
            // The foreign keys are nullable. A card may exist without an order, customer or
            // product.
            get {return (Guid?)GetValue(OrderIdPropertyMetadata);}
            set {SetValue(OrderIdPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the CustomerId value for this GiftCard.
        /// </summary>
        [ForeignKey(typeof(Customer), "CustomerId", "Customer", Name = "FK_GiftCards_Customers")]
        public Guid? CustomerId
        {
            get {return (Guid?)GetValue(CustomerIdPropertyMetadata);}
            set {SetValue(CustomerIdPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the ProductId value for this GiftCard.
        /// </summary>
        [ForeignKey(typeof(Product), "ProductId", "Product", Name = "FK_GiftCards_Products")]
        public Guid? ProductId
        {
            get {return (Guid?)GetValue(ProductIdPropertyMetadata);}
            set {SetValue(ProductIdPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the Code value for this GiftCard.
        /// </summary>
        [MaxLength(255)]
        public String Code
        {
            get {return (String)GetValue(CodePropertyMetadata);}
            set {SetValue(CodePropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the Nominal value for this GiftCard.
        /// </summary>
        public Decimal Nominal
        {
            // Nominal and Balance are separate registered values. Neither is derived from the
            // other anywhere in this class.
            get {return (Decimal)GetValue(NominalPropertyMetadata);}
            set {SetValue(NominalPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the Balance value for this GiftCard.
        /// </summary>
        public Decimal Balance
        {
            get {return (Decimal)GetValue(BalancePropertyMetadata);}
            set {SetValue(BalancePropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the ExpireDate value for this GiftCard.
        /// </summary>
        public DateTime? ExpireDate
        {
            get {return (DateTime?)GetValue(ExpireDatePropertyMetadata);}
            set {SetValue(ExpireDatePropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the Notes value for this GiftCard.
        /// </summary>
        [MaxLength(255)]
        public String Notes
        {
            get {return (String)GetValue(NotesPropertyMetadata);}
            set {SetValue(NotesPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the CreatedBy value for this GiftCard.
        /// </summary>
        [MaxLength(255)]
        public String CreatedBy
        {
            get {return (String)GetValue(CreatedByPropertyMetadata);}
            set {SetValue(CreatedByPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the CreatedDate value for this GiftCard.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            // CreatedDate, ModifiedDate and SyncTime are serialized as UTC per their
            // DateTimeSerialization attributes. ExpireDate carries no such attribute.
            get {return (DateTime)GetValue(CreatedDatePropertyMetadata);}
            set {SetValue(CreatedDatePropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the ModifiedBy value for this GiftCard.
        /// </summary>
        [MaxLength(255)]
        public String ModifiedBy
        {
            get {return (String)GetValue(ModifiedByPropertyMetadata);}
            set {SetValue(ModifiedByPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the ModifiedDate value for this GiftCard.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get {return (DateTime)GetValue(ModifiedDatePropertyMetadata);}
            set {SetValue(ModifiedDatePropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the SyncTime value for this GiftCard.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get {return (DateTime?)GetValue(SyncTimePropertyMetadata);}
            set {SetValue(SyncTimePropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the IsDeleted value for this GiftCard.
        /// </summary>
        public Boolean IsDeleted
        {
            get {return (Boolean)GetValue(IsDeletedPropertyMetadata);}
            set {SetValue(IsDeletedPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the Timestamp value for this GiftCard.
        /// </summary>
        [MaxLength(8)]
        public Byte[] Timestamp
        {
            get {return (Byte[])GetValue(TimestampPropertyMetadata);}
            set {SetValue(TimestampPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the PrivateKey value for this GiftCard.
        /// </summary>
        [MaxLength(255)]
        public String PrivateKey
        {
            get {return (String)GetValue(PrivateKeyPropertyMetadata);}
            set {SetValue(PrivateKeyPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the IsActive value for this GiftCard.
        /// </summary>
        public Boolean IsActive
        {
            get {return (Boolean)GetValue(IsActivePropertyMetadata);}
            set {SetValue(IsActivePropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the Properties value for this GiftCard.
        /// </summary>
        public String Properties
        {
            // Writing this string directly is supported, and the PropertiesModel cache resets on
            // the next read.
            get {return (String)GetValue(PropertiesPropertyMetadata);}
            set {SetValue(PropertiesPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the Customer value for this GiftCard.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
        public Customer Customer
        {
            get {return (Customer)GetValue(CustomerPropertyMetadata);}
            set {SetValue(CustomerPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the Order value for this GiftCard.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
        public Order Order
        {
            get {return (Order)GetValue(OrderPropertyMetadata);}
            set {SetValue(OrderPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the Product value for this GiftCard.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
        public Product Product
        {
            get {return (Product)GetValue(ProductPropertyMetadata);}
            set {SetValue(ProductPropertyMetadata, value);}
        }

        /// <summary>
        /// Gets or sets the GiftCardTransactions value for this GiftCard.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.List)]
        public RelatedList<GiftCardTransaction> GiftCardTransactions
        {
            // The list is created in Initialize. Replacing it through this setter swaps out the
            // instance that was bound to this card there.
            get {return (RelatedList<GiftCardTransaction>)GetValue(GiftCardTransactionsPropertyMetadata);}
            set {SetValue(GiftCardTransactionsPropertyMetadata, value);}
        }
    }
}
