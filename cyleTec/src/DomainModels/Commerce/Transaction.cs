/*
 * Defines the persisted payment transaction entity on the Fensalix entity model. It links to an
 * order, an outlet, a user, an optional register, an optional payment type, and two child lists.
 * Each column and relation is registered once as a static EntityProperty, and every public
 * property reads and writes through GetValue/SetValue with that metadata, so the base entity holds
 * the values. The static constructor then sets up relations and flags SyncTime and IsDeleted for
 * synchronization and logical delete. Instance Initialize creates the child lists, and the
 * IgnoreDataMember members derive display text, cashier name and parsed card details from the
 * stored columns.
 */
using System;
using System.Text;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix;
using System.Runtime.Serialization;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public partial class Transaction : EntityBase
    {
    /// <summary>
    /// These static field initializers run in textual order before the static constructor body, so
    /// every property is registered by the time _Initialize runs. Across the registrations the
    /// first flag is true only for the members that are nullable or optional here, and the second
    /// only for TransactionId.
    /// </summary>
    public static EntityProperty TransactionIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, Guid>("TransactionId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// The fifth argument repeats the name of the navigation property registered further down
        /// for the same relation ("Order" here), and is empty for plain columns.
        /// </summary>
        public static EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, Guid>("OrderId", false, false, false, "Order", "", null, true, false, false));
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, Guid>("OutletId", false, false, false, "Outlet", "", null, true, false, false));
        public static EntityProperty RegisterIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, Guid?>("RegisterId", true, false, false, "Register", "", null, true, false, false));
        public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, Guid>("UserId", false, false, false, "User", "", null, true, false, false));
        public static EntityProperty ChannelPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, string>("Channel", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, string>("Type", false, false, false, "", "", null, true, false, false));
        public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, string>("Status", false, false, false, "", "", null, true, false, false));
        public static EntityProperty MessagePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, string>("Message", true, false, false, "", "", null, true, false, false));
        public static EntityProperty GatewayPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, string>("Gateway", false, false, false, "", "", null, true, false, false));
        public static EntityProperty AuthorizationCodePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, string>("AuthorizationCode", true, false, false, "", "", null, true, false, false));
        public static EntityProperty ErrorCodePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, string>("ErrorCode", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CurrencyPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, string>("Currency", false, false, false, "", "", null, true, false, false));
        public static EntityProperty AmountPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, decimal>("Amount", false, false, false, "", "", null, true, false, false));
        public static EntityProperty PaymentInfoPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, string>("PaymentInfo", true, false, false, "", "", null, true, false, false));
        public static EntityProperty TestPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, bool>("Test", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
        public static EntityProperty ExternalSyncTimePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, DateTime?>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// PaymentTypeId is registered as Guid? with the first flag true, so a transaction can
        /// exist without a payment type, just as with RegisterId.
        /// </summary>
        public static EntityProperty PaymentTypeIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, Guid?>("PaymentTypeId", true, false, false, "PaymentType", "", null, true, false, false));
        public static EntityProperty PayoutStatusPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Transaction, string>("PayoutStatus", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Scalar navigations use QueryDirection.By, while the two list navigations below use
        /// QueryDirection.To, matching their NavigationPropertyType.One and Many attributes.
        /// </summary>
        public static EntityProperty OrderPropertyMetadata = EntityMetadata.Register(
            new NavigationScalarEntityProperty<Transaction, Order>("Order", false, "", QueryDirection.By));
    public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register(
            new NavigationScalarEntityProperty<Transaction, Outlet>("Outlet", false, "", QueryDirection.By));
        public static EntityProperty RegisterPropertyMetadata = EntityMetadata.Register(
            new NavigationScalarEntityProperty<Transaction, Register>("Register", false, "", QueryDirection.By));
        public static EntityProperty UserPropertyMetadata = EntityMetadata.Register(
            new NavigationScalarEntityProperty<Transaction, User>("User", false, "", QueryDirection.By));
        public static EntityProperty PaymentTypePropertyMetadata = EntityMetadata.Register(
            new NavigationScalarEntityProperty<Transaction, PaymentType>("PaymentType", false, "", QueryDirection.By));
        public static EntityProperty GiftCardTransactionsPropertyMetadata = EntityMetadata.Register(
            new NavigationListEntityProperty<Transaction, RelatedList<GiftCardTransaction>>("GiftCardTransactions", false, "", QueryDirection.To));
        public static EntityProperty TransactionMappingsPropertyMetadata = EntityMetadata.Register(
            new NavigationListEntityProperty<Transaction, RelatedList<TransactionMapping>>("TransactionMappings", false, "", QueryDirection.To));

        /// <summary>
        /// Runs once per application domain, before the first use of Transaction, after all
        /// metadata fields above are assigned.
        /// </summary>
        static Transaction()
        {
            _Initialize();
        }

        /// <summary>
        /// Internal, so other code in the assembly can run the same registration without going
        /// through the static constructor.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
            // The names passed here must match the names given to SyncTimePropertyMetadata and
            // IsDeletedPropertyMetadata, since the properties are looked up by string.
            EntityMetadata.RegisterSynchronizationProperty(typeof(Transaction), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(Transaction), "IsDeleted");
        }

        /// <summary>
        /// The base initialization runs first, then both child lists are created with this entity
        /// as owner and their list metadata, so each new instance has its own GiftCardTransactions
        /// and TransactionMappings lists.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            GiftCardTransactions = new RelatedList<GiftCardTransaction>(this, GiftCardTransactionsPropertyMetadata);
            TransactionMappings = new RelatedList<TransactionMapping>(this, TransactionMappingsPropertyMetadata);
        }

        /// <summary>
        /// TransactionId is the key, and the PrimaryKey property further down exposes it as a
        /// string.
        /// </summary>
        [PrimaryKey]
        public Guid TransactionId
        {
            get { return (Guid)GetValue(TransactionIdPropertyMetadata); }
            set { SetValue(TransactionIdPropertyMetadata, value); }
        }
        /// <summary>
        /// OrderId is the stored key of the Order navigation, and the attribute names the database
        /// constraint tying the two together.
        /// </summary>
        [ForeignKey(typeof(Order), "OrderId", "Order", Name = "FK_Transactions_Orders")]
        public Guid OrderId
        {
            get { return (Guid)GetValue(OrderIdPropertyMetadata); }
            set { SetValue(OrderIdPropertyMetadata, value); }
        }
        [ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_Transactions_Outlets")]
        public Guid OutletId
        {
            get { return (Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }
        /// <summary>
        /// Nullable key, so the Register navigation can be null for transactions that carry no
        /// register.
        /// </summary>
        [ForeignKey(typeof(Register), "RegisterId", "Register", Name = "FK_Transactions_Registers")]
        public Guid? RegisterId
        {
            get { return (Guid?)GetValue(RegisterIdPropertyMetadata); }
            set { SetValue(RegisterIdPropertyMetadata, value); }
        }
        [ForeignKey(typeof(User), "UserId", "User", Name = "FK_Transactions_Users")]
        public Guid UserId
        {
            get { return (Guid)GetValue(UserIdPropertyMetadata); }
            set { SetValue(UserIdPropertyMetadata, value); }
        }
        /// <summary>
        /// The MaxLength values on the string columns cap their lengths, for example 50 for Channel
        /// and 20 for Type and Status.
        /// </summary>
        [MaxLength(50)]
        public string Channel
        {
            get { return (string)GetValue(ChannelPropertyMetadata); }
            set { SetValue(ChannelPropertyMetadata, value); }
        }
        [MaxLength(20)]
        public string Type
        {
            get { return (string)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }
        [MaxLength(20)]
        public string Status
        {
            get { return (string)GetValue(StatusPropertyMetadata); }
            set { SetValue(StatusPropertyMetadata, value); }
        }
        [MaxLength(255)]
        public string Message
        {
            get { return (string)GetValue(MessagePropertyMetadata); }
            set { SetValue(MessagePropertyMetadata, value); }
        }
        [MaxLength(50)]
        public string Gateway
        {
            get { return (string)GetValue(GatewayPropertyMetadata); }
            set { SetValue(GatewayPropertyMetadata, value); }
        }
        [MaxLength(50)]
        public string AuthorizationCode
        {
            get { return (string)GetValue(AuthorizationCodePropertyMetadata); }
            set { SetValue(AuthorizationCodePropertyMetadata, value); }
        }
        [MaxLength(50)]
        public string ErrorCode
        {
            get { return (string)GetValue(ErrorCodePropertyMetadata); }
            set { SetValue(ErrorCodePropertyMetadata, value); }
        }
        /// <summary>
        /// Three characters at most, enough for a three-letter currency code.
        /// </summary>
        [MaxLength(3)]
        public string Currency
        {
            get { return (string)GetValue(CurrencyPropertyMetadata); }
            set { SetValue(CurrencyPropertyMetadata, value); }
        }
        /// <summary>
        /// Stored as decimal and also shown by TypeAndAmount with the current culture's formatting.
        /// </summary>
        public decimal Amount
        {
            get { return (decimal)GetValue(AmountPropertyMetadata); }
            set { SetValue(AmountPropertyMetadata, value); }
        }
        /// <summary>
        /// For the "cyletec_pay" gateway this holds JSON that the CyleTecPayInfo property parses,
        /// and it has no length limit.
        /// </summary>
        public string PaymentInfo
        {
            get { return (string)GetValue(PaymentInfoPropertyMetadata); }
            set { SetValue(PaymentInfoPropertyMetadata, value); }
        }
        public bool Test
        {
            get { return (bool)GetValue(TestPropertyMetadata); }
            set { SetValue(TestPropertyMetadata, value); }
        }
        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }
        /// <summary>
        /// CreatedDate, ModifiedDate, SyncTime and ExternalSyncTime all carry the UTC serialization
        /// attribute.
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
        /// SyncTime is the column registered as the synchronization property in _Initialize.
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
        /// <summary>
        /// IsDeleted is the column registered as the logical delete property in _Initialize.
        /// </summary>
        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }
        /// <summary>
        /// An eight-byte binary value, the size of a database row-version stamp.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }
        [ForeignKey(typeof(PaymentType), "PaymentTypeId", "PaymentType", Name = "FK_Transactions_PaymentTypes")]
        public Guid? PaymentTypeId
        {
            get { return (Guid?)GetValue(PaymentTypeIdPropertyMetadata); }
            set { SetValue(PaymentTypeIdPropertyMetadata, value); }
        }
        [MaxLength(20)]
        public string PayoutStatus
        {
            get { return (string)GetValue(PayoutStatusPropertyMetadata); }
            set { SetValue(PayoutStatusPropertyMetadata, value); }
        }
        /// <summary>
        /// Many-to-one navigation resolved through OrderId. The other single navigations below
        /// follow the same pattern with their own key columns.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.One)]
        public Order Order
        {
            get { return (Order)GetValue(OrderPropertyMetadata); }
            set { SetValue(OrderPropertyMetadata, value); }
        }
        [NavigationProperty(NavigationPropertyType.One)]
        public Outlet Outlet
        {
            get { return (Outlet)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }
        [NavigationProperty(NavigationPropertyType.One)]
        public Register Register
        {
            get { return (Register)GetValue(RegisterPropertyMetadata); }
            set { SetValue(RegisterPropertyMetadata, value); }
        }
        [NavigationProperty(NavigationPropertyType.One)]
        public User User
        {
            get { return (User)GetValue(UserPropertyMetadata); }
            set { SetValue(UserPropertyMetadata, value); }
        }
        [NavigationProperty(NavigationPropertyType.One)]
        public PaymentType PaymentType
        {
            get { return (PaymentType)GetValue(PaymentTypePropertyMetadata); }
            set { SetValue(PaymentTypePropertyMetadata, value); }
        }
        /// <summary>
        /// One-to-many child list, created in Initialize rather than left unset.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Many)]
        public RelatedList<GiftCardTransaction> GiftCardTransactions
        {
            get { return (RelatedList<GiftCardTransaction>)GetValue(GiftCardTransactionsPropertyMetadata); }
            set { SetValue(GiftCardTransactionsPropertyMetadata, value); }
        }
        [NavigationProperty(NavigationPropertyType.Many)]
        public RelatedList<TransactionMapping> TransactionMappings
        {
            get { return (RelatedList<TransactionMapping>)GetValue(TransactionMappingsPropertyMetadata); }
            set { SetValue(TransactionMappingsPropertyMetadata, value); }
        }

        /// <summary>
        /// A fixed entity name, ignored for data-contract serialization like every computed member
        /// below.
        /// </summary>
        [IgnoreDataMember]
        public string EntityName
        {
            get
            {
                return "Transaction";
            }
        }
        /// <summary>
        /// Gives the key in Guid.ToString()'s default form, 32 hex digits in hyphen-separated
        /// groups.
        /// </summary>
        [IgnoreDataMember]
        public string PrimaryKey
        {
            get
            {
                return TransactionId.ToString();
            }
        }

        /// <summary>
        /// A plain auto-property with no metadata behind it, so its value lives only on this
        /// instance and is not serialized by data contract.
        /// </summary>
        [IgnoreDataMember]
        public string RefundedByText { get; set; }

        /// <summary>
        /// For example, Type "sale" and Amount 12.50m give "SALE 12.50" under a culture with a dot
        /// separator. The amount is formatted with the current culture and keeps the decimal's
        /// stored scale.
        /// </summary>
        [IgnoreDataMember]
        public string TypeAndAmount
        {
            get
            {
                return Type.ToUpperInvariant() + " " + Amount;
            }
        }

        /// <summary>
        /// Like RefundedByText, Paid is kept only in memory on this instance and has no registered
        /// metadata.
        /// </summary>
        [IgnoreDataMember]
        public bool Paid { get; set; }

        /// <summary>
        /// Holds the parsed payment details after the first successful read, and is never reset by
        /// this class. A later change to PaymentInfo is not reparsed once this field is set.
        /// </summary>
        private CyleTecPayInfo _cyleTecPayInfo;
        [IgnoreDataMember]
        public CyleTecPayInfo CyleTecPayInfo
        {
            get
            {
                // The payment details are parsed only for the "cyletec_pay" gateway and only when
                // PaymentInfo has text. Any other gateway, or null or empty PaymentInfo, gives
                // null without touching the cached value.
                if (Gateway == "cyletec_pay" && !String.IsNullOrEmpty(PaymentInfo))
                {
                    // Parsing happens only while the cache is empty, so repeated reads of a
                    // "cyletec_pay" transaction deserialize the JSON once. If deserialization
                    // yields null, the next read tries again.
                    if (_cyleTecPayInfo == null)
                    {
                        // SimpleJson maps the JSON in PaymentInfo onto a new CyleTecPayInfo
                        // instance.
                        _cyleTecPayInfo = SimpleJson.DeserializeObject<CyleTecPayInfo>(PaymentInfo);
                    }
                    return _cyleTecPayInfo;
                }
                return null;
            }
        }

        /// <summary>
        /// Starts from CreatedBy and replaces it with the user's full name when the User navigation
        /// is set. For example, CreatedBy "jdoe" with no User loaded gives "jdoe".
        /// </summary>
        [IgnoreDataMember]
        public string CashierName
        {
            get
            {
                var cashierName = CreatedBy;

                // User is null whenever the navigation has not been loaded or assigned, and then
                // the stored CreatedBy text stands.
                if (User != null)
                {
                    cashierName = User.FullName;
                }

                return cashierName;
            }
        }

        /// <summary>
        /// True only for a "cyletec_pay" transaction whose parsed card type is "maestro" in any
        /// letter case. For example, "Maestro" gives true, while "Visa" or a null CardType give
        /// false.
        /// </summary>
        [IgnoreDataMember]
        public bool IscyleTecPayDebit
        {
            get
            {
                // This repeats the gateway and PaymentInfo check that CyleTecPayInfo makes, so
                // other gateways return false without reaching the parser.
                if (Gateway == "cyletec_pay" && !String.IsNullOrEmpty(PaymentInfo))
                {
                    var cyleTecPayInfo = CyleTecPayInfo;
                    // The null checks come before ToLowerInvariant, so missing details or a
                    // missing card type give false instead of a call on null.
                    if (cyleTecPayInfo != null && cyleTecPayInfo.CardType != null && cyleTecPayInfo.CardType.ToLowerInvariant() == "maestro")
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Builds a localized label for the gateway, adding the Message in brackets for the two
        /// external gateways.
        /// </summary>
        [IgnoreDataMember]
        public string GatewayAndName
        {
            get
            {
                // The localization service is resolved again on every read of this property, and
                // the resource lookup depends on the current service's resources.
                var localizationService = ServiceProvider.GetService<ILocalizationService>();
                IObservableResource resource = localizationService.GetResource();

                var result = "";

                // "cash" is mapped to the "Cash" resource key, and every other gateway code is
                // used as its own resource key.
                if (Gateway == "cash")
                {
                    result = resource.GetString("Cash");
                }
                else
                {
                    result = resource.GetString(Gateway);
                }


                // For example, gateway "external_credit" with Message "Terminal 2" gives the
                // localized text followed by " (Terminal 2)". A null Message adds " ()", because
                // string concatenation treats null as empty.
                if (Gateway == "external_credit" || Gateway == "external_debit")
                {
                    result = result + " (" + Message + ")";
                }

                return result;
            }
        }

        /// <summary>
        /// Only "cash" gets an icon name, and every other gateway gets an empty string.
        /// </summary>
        [IgnoreDataMember]
        public string Icon
        {
            get
            {
                if (Gateway == "cash")
                {
                    return "cash";
                }

                return "";
            }
        }

        /// <summary>
        /// Unlike GatewayAndName, these labels are fixed English strings with no resource lookup.
        /// </summary>
        [IgnoreDataMember]
        public string Text
        {
            get
            {
                if (Gateway == "external_credit")
                {
                    return "External Credit";
                }

                if (Gateway == "external_debit")
                {
                    return "External Debit";
                }

                // The "cyletec_pay" gateway is shown as "Credit Card" whatever the parsed card
                // type, including Maestro debits.
                if (Gateway == "cyletec_pay")
                {
                    return "Credit Card";
                }

                if (Gateway == "cash")
                {
                    return "Cash";
                }

                if (Gateway == "account_balance")
                {
                    return "Account Balance";
                }

                if (Gateway == "store_credit")
                {
                    return "Store Credit";
                }

                if (Gateway == "points")
                {
                    return "Loyalty Point";
                }

                if (Gateway == "custom")
                {
                    return "Custom Payment";
                }

                // Any gateway code not matched above is returned unchanged, including null.
                return Gateway;
            }
        }
    }
}
