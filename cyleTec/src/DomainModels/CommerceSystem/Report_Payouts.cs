namespace cyleTec.DomainModels.CommerceSystem
{
    using Intersoft.Fensalix.Data.ComponentModel;
    using System;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix;

    #region Report_Payouts

    /// <summary>
    /// Represents the Entity for the payouts report and all its properties.
    /// </summary>
    public class Report_Payouts : EntityBase
    {
        #region Properties

        #region Primary Key(s)

        /// <summary>
        /// Gets or sets the value for the "PayoutId" property.
        /// </summary>
        [PrimaryKey]
        public int PayoutId
        {
            // The cast unboxes whatever the value store holds, so an unset key reads 0; a new
            // payout row should get a real id before it is saved, or it will collide with other
            // unsaved rows.
            get { return (int)(GetValue(PayoutIdPropertyMetadata)); }
            set { SetValue(PayoutIdPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "PayoutId" property details.
        /// </summary>
        public static EntityProperty PayoutIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, int>("PayoutId", false, primaryKey: true)
        );

        #endregion Primary Key(s)

        /// <summary>
        /// Gets or sets the value for the "StoreId" property.
        /// </summary>
        public Guid StoreId
        {
            // StoreId is a required Guid, and an unset value reads Guid.Empty; it stands apart
            // from the Store text field, which holds up to 200 characters.
            get { return (Guid)(GetValue(StoreIdPropertyMetadata)); }
            set { SetValue(StoreIdPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "StoreId" property details.
        /// </summary>
        public static EntityProperty StoreIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, Guid>("StoreId", false, onChangingCallback: null)
        );/// <summary>
        /// Gets or sets the value for the "Reference" property.
        /// </summary>
        [MaxLength(200)]
        public string Reference
        {
            get { return (string)(GetValue(ReferencePropertyMetadata)); }
            set { SetValue(ReferencePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Reference" property details.
        /// </summary>
        public static EntityProperty ReferencePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, string>("Reference", false)
        );/// <summary>
        /// Gets or sets the value for the "Currency" property.
        /// </summary>
        [MaxLength(3)]
        public string Currency
        {
            // Currency is capped at three characters as registered, enough for a three-letter
            // code; longer values break the MaxLength rule.
            get { return (string)(GetValue(CurrencyPropertyMetadata)); }
            set { SetValue(CurrencyPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Currency" property details.
        /// </summary>
        public static EntityProperty CurrencyPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, string>("Currency", false)
        );/// <summary>
        /// Gets or sets the value for the "BankAccount" property.
        /// </summary>
        [MaxLength(200)]
        public string BankAccount
        {
            get { return (string)(GetValue(BankAccountPropertyMetadata)); }
            set { SetValue(BankAccountPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "BankAccount" property details.
        /// </summary>
        public static EntityProperty BankAccountPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, string>("BankAccount", false)
        );/// <summary>
        /// Gets or sets the value for the "Recipient" property.
        /// </summary>
        public string Recipient
        {
            get { return (string)(GetValue(RecipientPropertyMetadata)); }
            set { SetValue(RecipientPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Recipient" property details.
        /// </summary>
        public static EntityProperty RecipientPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, string>("Recipient", false)
        );/// <summary>
        /// Gets or sets the value for the "BankTransferCode" property.
        /// </summary>
        [MaxLength(100)]
        public string BankTransferCode
        {
            get { return (string)(GetValue(BankTransferCodePropertyMetadata)); }
            set { SetValue(BankTransferCodePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "BankTransferCode" property details.
        /// </summary>
        public static EntityProperty BankTransferCodePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, string>("BankTransferCode", false)
        );/// <summary>
        /// Gets or sets the value for the "Store" property.
        /// </summary>
        [MaxLength(200)]
        public string Store
        {
            get { return (string)(GetValue(StorePropertyMetadata)); }
            set { SetValue(StorePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Store" property details.
        /// </summary>
        public static EntityProperty StorePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, string>("Store", false)
        );/// <summary>
        /// Gets or sets the value for the "Partner" property.
        /// </summary>
        [MaxLength(200)]
        public string Partner
        {
            // Partner is the only text field in this report registered as nullable, so it may come
            // back null while the other strings are expected to be present.
            get { return (string)(GetValue(PartnerPropertyMetadata)); }
            set { SetValue(PartnerPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Partner" property details.
        /// </summary>
        public static EntityProperty PartnerPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, string>("Partner", true)
        );

        /// <summary>
        /// Gets or sets the value for the "PayoutStatus" property.
        /// </summary>
        [MaxLength(100)]
        public string PayoutStatus
        {
            // PayoutStatus is free text of up to 100 characters, not an enum, so comparisons
            // against it must match the stored spelling and case exactly.
            get { return (string)(GetValue(PayoutStatusPropertyMetadata)); }
            set { SetValue(PayoutStatusPropertyMetadata, value); }
        }
        /// <summary>
        /// Registers the "PayoutStatus" property details.
        /// </summary>
        public static EntityProperty PayoutStatusPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, string>("PayoutStatus", false)
        );/// <summary>
        /// Gets or sets the value for the "Date" property.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime Date
        {
            // Date is serialized as UTC, so assign UTC values; a local time stored here is shifted
            // when read back elsewhere.
            get { return (DateTime)(GetValue(DatePropertyMetadata)); }
            set { SetValue(DatePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Date" property details.
        /// </summary>
        public static EntityProperty DatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, DateTime>("Date", false, onChangingCallback: null)
        );

        /// <summary>
        /// Gets or sets the value for the "CompletionDate" property.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? CompletionDate
        {
            // CompletionDate is nullable and also serialized as UTC; it stays null for a payout
            // that has no completion date recorded.
            get { return (DateTime?)(GetValue(CompletionDatePropertyMetadata)); }
            set { SetValue(CompletionDatePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "CompletionDate" property details.
        /// </summary>
        public static EntityProperty CompletionDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, DateTime?>("CompletionDate", true)
        );/// <summary>
        /// Gets or sets the value for the "Amount" property.
        /// </summary>
        public decimal Amount
        {
            // Amount is a decimal, so currency sums here carry no binary floating-point rounding;
            // for example 0.10 + 0.20 gives exactly 0.30.
            get { return (decimal)(GetValue(AmountPropertyMetadata)); }
            set { SetValue(AmountPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "Amount" property details.
        /// </summary>
        public static EntityProperty AmountPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, decimal>("Amount", false, onChangingCallback: null)
        );/// <summary>
        /// Gets or sets the value for the "MetricOrders" property.
        /// </summary>
        public int MetricOrders
        {
            get { return (int)(GetValue(MetricOrdersPropertyMetadata)); }
            set { SetValue(MetricOrdersPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "MetricOrders" property details.
        /// </summary>
        public static EntityProperty MetricOrdersPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, int>("MetricOrders", false, onChangingCallback: null)
        );
        /// <summary>
        /// Gets or sets the value for the "MetricAdjustment" property.
        /// </summary>
        public decimal MetricAdjustment
        {
            get { return (decimal)(GetValue(MetricAdjustmentPropertyMetadata)); }
            set { SetValue(MetricAdjustmentPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "MetricAdjustment" property details.
        /// </summary>
        public static EntityProperty MetricAdjustmentPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, decimal>("MetricAdjustment", false, onChangingCallback: null)
        );/// <summary>
        /// Gets or sets the value for the "MetricSales" property.
        /// </summary>
        public decimal MetricSales
        {
            get { return (decimal)(GetValue(MetricSalesPropertyMetadata)); }
            set { SetValue(MetricSalesPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "MetricSales" property details.
        /// </summary>
        public static EntityProperty MetricSalesPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, decimal>("MetricSales", false, onChangingCallback: null)
        );/// <summary>
        /// Gets or sets the value for the "MetricRefund" property.
        /// </summary>
        public decimal MetricRefund
        {
            get { return (decimal)(GetValue(MetricRefundPropertyMetadata)); }
            set { SetValue(MetricRefundPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "MetricRefund" property details.
        /// </summary>
        public static EntityProperty MetricRefundPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, decimal>("MetricRefund", false, onChangingCallback: null)
        );/// <summary>
        /// Gets or sets the value for the "MetricTransactionFee" property.
        /// </summary>
        public decimal MetricTransactionFee
        {
            get { return (decimal)(GetValue(MetricTransactionFeePropertyMetadata)); }
            set { SetValue(MetricTransactionFeePropertyMetadata, value); }
        }/// <summary>
        /// Registers the "MetricTransactionFee" property details.
        /// </summary>
        public static EntityProperty MetricTransactionFeePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, decimal>("MetricTransactionFee", false, onChangingCallback: null)
        );/// <summary>
        /// Gets or sets the value for the "MetricGrossAmount" property.
        /// </summary>
        public decimal? MetricGrossAmount
        {
            // MetricGrossAmount is a nullable decimal even though it is registered as not
            // nullable, so callers must still handle a null gross amount.
            get { return (decimal?)(GetValue(MetricGrossAmountPropertyMetadata)); }
            set { SetValue(MetricGrossAmountPropertyMetadata, value); }
        }/// <summary>
        /// Registers the "MetricGrossAmount" property details.
        /// </summary>
        public static EntityProperty MetricGrossAmountPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, decimal?>("MetricGrossAmount", false, onChangingCallback: null)
        );

        /// <summary>
        /// Gets or sets the value for the "Properties" property.
        /// </summary>
        public string Properties
        {
            // Properties is unbounded free text, and unlike SalesChannel.Properties it is
            // registered as required.
            get { return (string)(GetValue(PropertiesPropertyMetadata)); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }
        /// <summary>
        /// Registers the "Properties" property details.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<Report_Payouts, string>("Properties", false)
        );

        #endregion Properties

        #region Initialization

        /// <summary>
        /// Initializes the <see cref="Report_Payouts"/> type and its properties.
        /// </summary>
        static Report_Payouts()
        {
            // This function is used to ensure the execution of the static constructor.
            _Initialize();
        }

        /// <summary>
        /// Initializes all property metadata related to <see cref="Report_Payouts"/> type.
        /// </summary>
        internal static void _Initialize()
        {
            // Initializes the relationships between types.
            EntityRelations.Initialize();
        }

        #endregion Initialization
    }

    #endregion Report_Payouts
}
