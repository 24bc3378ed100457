/*
 * Defines a payment-type entity for the Fensalix data layer, whose values live in the framework's
 * property store rather than in plain fields. The static constructor registers one metadata
 * descriptor per column and per navigation list. It then calls _Initialize, which marks SyncTime
 * for synchronization and IsDeleted for logical deletion. Each public property reads and writes
 * the store through GetValue/SetValue, keyed by its descriptor. The Properties column holds JSON,
 * which PaymentTypePropertiesModel parses lazily into a cached object; OnPropertyChanged drops
 * that cache whenever Properties changes.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class PaymentType : EntityBase
    {
        /// <summary>
        /// Cached result of parsing Properties; null means not parsed yet or invalidated by a
        /// change to Properties.
        /// </summary>
        private PaymentTypePropertiesModel _paymentTypePropertiesModel;

        #region Entity Properties Metadata

        /// <summary>
        /// Descriptors are assigned once in the static constructor and act as the keys every
        /// accessor below passes to GetValue and SetValue.
        /// </summary>
        public static EntityProperty PaymentTypeIdPropertyMetadata;

        public static EntityProperty NamePropertyMetadata;

        public static EntityProperty DescriptionPropertyMetadata;

        public static EntityProperty GatewayPropertyMetadata;

        public static EntityProperty CreatedByPropertyMetadata;

        public static EntityProperty CreatedDatePropertyMetadata;

        public static EntityProperty ModifiedByPropertyMetadata;

        public static EntityProperty ModifiedDatePropertyMetadata;

        public static EntityProperty SyncTimePropertyMetadata;

        public static EntityProperty IsDeletedPropertyMetadata;

        public static EntityProperty TimestampPropertyMetadata;

        public static EntityProperty PropertiesPropertyMetadata;

        public static EntityProperty TransactionsPropertyMetadata;

        public static EntityProperty VouchersPropertyMetadata;

        public static EntityProperty VoucherGroupsPropertyMetadata;

        #endregion

        #region Custom Properties

        /// <summary>
        /// Excluded from data-contract serialization so the settings travel only once, as the JSON
        /// text in Properties.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public PaymentTypePropertiesModel PaymentTypePropertiesModel
        {
            get
            {
                // Parsing runs only on the first read after construction or invalidation. For
                // example, if Properties is null or empty, parsing is skipped. If it holds
                // malformed JSON, the empty catch swallows the error. Either way the caller gets a
                // new default model. That default is cached but not written back, so Properties
                // stays unchanged.
                if (_paymentTypePropertiesModel == null)
                {
                    string propertiesString = Properties;
                    if (!string.IsNullOrEmpty(propertiesString))
                    {
                        try
                        {
                            _paymentTypePropertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<PaymentTypePropertiesModel>(propertiesString);
                        }
                        catch
                        {

                        }
                    }
                    // Also covers JSON that deserializes to null, such as the literal text null,
                    // so this getter never returns null.
                    if (_paymentTypePropertiesModel == null)
                    {
                        _paymentTypePropertiesModel = new PaymentTypePropertiesModel();
                    }
                }

                return _paymentTypePropertiesModel;
            }
            set
            {
                // The cached instance is replaced and Properties is rewritten only when a
                // different value is assigned.
                if (_paymentTypePropertiesModel != value)
                {
                    _paymentTypePropertiesModel = value;
                    // A null model stores null, so a later read yields a fresh empty model. If
                    // SetValue raises OnPropertyChanged for Properties, the override clears the
                    // cache just set, and the next read reparses this JSON.
                    Properties = _paymentTypePropertiesModel == null ? null : Intersoft.Fensalix.SimpleJson.SerializeObject(_paymentTypePropertiesModel);
                }
            }
        }

        /// <summary>
        /// Keeps the cached model consistent with the raw column when Properties is set directly or
        /// loaded.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The literal must match the registered column name "Properties"; a rename that misses
            // it would leave a stale model cached.
            if (propertyName == "Properties")
            {
                _paymentTypePropertiesModel = null;
            }

            // The cache is cleared before the base call, so handlers reacting to the change
            // already see the model rebuilt from the new JSON.
            base.OnPropertyChanged(propertyName);
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the PaymentType class.
        /// </summary>
        public PaymentType() { }

        /// <summary>
        /// Runs the base setup first, then gives each navigation property an empty RelatedList
        /// bound to this entity and its own descriptor.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            Transactions = new RelatedList<Transaction>(this, TransactionsPropertyMetadata);
            Vouchers = new RelatedList<Voucher>(this, VouchersPropertyMetadata);
            VoucherGroups = new RelatedList<VoucherGroup>(this, VoucherGroupsPropertyMetadata);
        }

        /// <summary>
        /// Runs once, before first use of the type, so every descriptor exists before any accessor
        /// needs it. The navigation descriptors are registered before _Initialize sets up relations
        /// and the special-purpose columns.
        /// </summary>
        static PaymentType()
        {
            PaymentTypeIdPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<PaymentType, Guid>("PaymentTypeId", false, true, false, "", "", null, true, false, false));
            
            NamePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<PaymentType, string>("Name", false, false, false, "", "", null, true, false, false));
            
            DescriptionPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<PaymentType, string>("Description", true, false, false, "", "", null, true, false, false));
            
            GatewayPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<PaymentType, string>("Gateway", true, false, false, "", "", null, true, false, false));
            
            CreatedByPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<PaymentType, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            
            CreatedDatePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<PaymentType, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            
            ModifiedByPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<PaymentType, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            
            ModifiedDatePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<PaymentType, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            
            SyncTimePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<PaymentType, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            
            IsDeletedPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<PaymentType, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            
            TimestampPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<PaymentType, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            
            PropertiesPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<PaymentType, string>("Properties", true, false, false, "", "", null, true, false, false));
            
            TransactionsPropertyMetadata =
                EntityMetadata.Register(new NavigationListEntityProperty<PaymentType, RelatedList<Transaction>>("Transactions", false, "", QueryDirection.Ascending));
            
            VouchersPropertyMetadata =
                EntityMetadata.Register(new NavigationListEntityProperty<PaymentType, RelatedList<Voucher>>("Vouchers", false, "", QueryDirection.Ascending));
            
            VoucherGroupsPropertyMetadata =
                EntityMetadata.Register(new NavigationListEntityProperty<PaymentType, RelatedList<VoucherGroup>>("VoucherGroups", false, "", QueryDirection.Ascending));
            

            _Initialize();
        }

        /// <summary>
        /// Registers columns by string name, so these names must stay identical to the registered
        /// SyncTime and IsDeleted properties.
        /// </summary>
        internal static void _Initialize()
        {
            #region Entity Members' Initializations

            // Relations
            EntityRelations.Initialize();
            
            // Synchronization properties registration
            EntityMetadata.RegisterSynchronizationProperty(typeof(PaymentType), "SyncTime");
            
            // Logical delete property registration
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(PaymentType), "IsDeleted");
            

            #endregion
        }

        #region Entity Properties

        /// <summary>
        /// The Guid key; its descriptor is registered as Guid, so the unboxing cast below matches
        /// the stored type.
        /// </summary>
        [PrimaryKey]
        public Guid PaymentTypeId
        {
            // The cast unboxes the stored object; a value of another type in the store would make
            // this throw InvalidCastException.
            get { return (Guid)GetValue(PaymentTypeIdPropertyMetadata); }
            set { SetValue(PaymentTypeIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Limits are declared per column: 200 characters for the name, 500 for the description and
        /// 50 for the gateway.
        /// </summary>
        [MaxLength(200)]
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        [MaxLength(500)]
        public string Description
        {
            get { return (string)GetValue(DescriptionPropertyMetadata); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }

        [MaxLength(50)]
        public string Gateway
        {
            get { return (string)GetValue(GatewayPropertyMetadata); }
            set { SetValue(GatewayPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// The creation time is serialized as UTC, like ModifiedDate and SyncTime.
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
        /// Nullable, unlike CreatedDate and ModifiedDate. This is the column _Initialize registers
        /// as the synchronization property.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        /// <summary>
        /// Registered by _Initialize as the logical delete flag, so deletion is recorded through
        /// this value.
        /// </summary>
        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// The byte array is capped at 8 bytes.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// Raw JSON backing PaymentTypePropertiesModel; assigning here invalidates that cached
        /// model through OnPropertyChanged.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// Filled with an empty list by Initialize; Vouchers and VoucherGroups follow the same
        /// pattern with their own descriptors.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<Transaction> Transactions
        {
            get { return (RelatedList<Transaction>)GetValue(TransactionsPropertyMetadata); }
            set { SetValue(TransactionsPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<Voucher> Vouchers
        {
            get { return (RelatedList<Voucher>)GetValue(VouchersPropertyMetadata); }
            set { SetValue(VouchersPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<VoucherGroup> VoucherGroups
        {
            get { return (RelatedList<VoucherGroup>)GetValue(VoucherGroupsPropertyMetadata); }
            set { SetValue(VoucherGroupsPropertyMetadata, value); }
        }

        /// <summary>
        /// A plain auto-property with no descriptor, so it stays outside the entity's property
        /// store and data-contract serialization.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public string AdditionalInfo { get; set; }

        #endregion
    }
}
