/*
 * Describes one row of the Report_FnBSalesByBill report as an EntityBase entity whose columns come
 * in pairs: a public static EntityProperty descriptor built by EntityMetadata.Register, and a
 * property whose getter and setter pass that descriptor to the base GetValue and SetValue. The
 * base store therefore holds every value, and the class has no backing fields. Each descriptor's
 * generic arguments tie it to this type and fix the stored value type, and its flags mark it as
 * required or not, read-only or not, and tracked. Every read-only column except
 * MetricCostOfGoodSold also carries [PrimaryKey]. The static constructor runs after all descriptor
 * initializers and then calls EntityRelations.Initialize through _Initialize.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Adding a column means adding both a descriptor and a property that passes that same
    /// descriptor to GetValue and SetValue, because the base store is the only place values live.
    /// </summary>
    public class Report_FnBSalesByBill : EntityBase
    {
        /// <summary>
        /// Descriptor for OrderId. The generic arguments bind it to this type with Guid values, and
        /// the name string matches the property below. Like every [PrimaryKey] column here, it is
        /// registered read-only and not required.
        /// </summary>
        public static EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, Guid>(name: "OrderId", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        /// <summary>
        /// OrderId is only one part of the key: [PrimaryKey] sits on seventeen properties in all,
        /// down to MetricShippingPromo, amounts and counts included. Changing any one of those
        /// values gives the entity a different key.
        /// </summary>
        [PrimaryKey]
        public Guid OrderId
        {
            // The cast unboxes whatever the store returns for this descriptor, so the stored value
            // must be a boxed Guid. A null or a value of another type makes the cast throw rather
            // than yield Guid.Empty.
            get { return (Guid)GetValue(OrderIdPropertyMetadata); }
            // The getter and setter must name the same descriptor; with different ones, a written
            // value would never be read back.
            set { SetValue(OrderIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Registered with string values and, like OrderId, read-only and not required. The
        /// 50-character limit comes from [MaxLength] on the property, not from this descriptor.
        /// </summary>
        public static EntityProperty OrderReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, string>(name: "OrderReference", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        [MaxLength(50)]
        public string OrderReference
        {
            get { return (string)GetValue(OrderReferencePropertyMetadata); }
            set { SetValue(OrderReferencePropertyMetadata, value); }
        }

        /// <summary>
        /// OrderDate is a non-nullable DateTime, so its getter has the same unboxing rule as
        /// OrderId: the store must hold a boxed DateTime for a read to succeed.
        /// </summary>
        public static EntityProperty OrderDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, DateTime>(name: "OrderDate", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        public DateTime OrderDate
        {
            get { return (DateTime)GetValue(OrderDatePropertyMetadata); }
            set { SetValue(OrderDatePropertyMetadata, value); }
        }

        /// <summary>
        /// The editable columns start here. OutletId is registered with isReadOnly false and
        /// isRequired true, yet its CLR type is Guid?, so the property itself still accepts null.
        /// Nothing in this class checks the required flag on set.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, Guid?>(name: "OutletId", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public Guid? OutletId
        {
            // Casting to Guid? accepts both a boxed Guid and null, so this getter, unlike the
            // non-nullable ones, returns null instead of throwing when the store has no value.
            get { return (Guid?)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Outlet is a string registered as required. A cast to string passes null through, so an
        /// unset value reads back as null.
        /// </summary>
        public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, string>(name: "Outlet", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [MaxLength(200)]
        public string Outlet
        {
            get { return (string)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }

        public static EntityProperty CashierIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, Guid?>(name: "CashierId", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public Guid? CashierId
        {
            get { return (Guid?)GetValue(CashierIdPropertyMetadata); }
            set { SetValue(CashierIdPropertyMetadata, value); }
        }

        public static EntityProperty CashierPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, string>(name: "Cashier", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        /// <summary>
        /// The [MaxLength] limits differ from one string column to the next (20, 50, 200, 401, 500,
        /// 511 and 4000 appear here), so read each property's attribute rather than assume a shared
        /// limit.
        /// </summary>
        [MaxLength(401)]
        public string Cashier
        {
            get { return (string)GetValue(CashierPropertyMetadata); }
            set { SetValue(CashierPropertyMetadata, value); }
        }

        /// <summary>
        /// CheckInTime is read-only and part of the key, while CheckOutTime right after it is
        /// editable and nullable. Only the check-in value therefore contributes to the key.
        /// </summary>
        public static EntityProperty CheckInTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, DateTime>(name: "CheckInTime", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        public DateTime CheckInTime
        {
            get { return (DateTime)GetValue(CheckInTimePropertyMetadata); }
            set { SetValue(CheckInTimePropertyMetadata, value); }
        }

        /// <summary>
        /// CheckOutTime and ClosedDate are the only DateTime? columns. Reading either before it is
        /// set gives null rather than throwing.
        /// </summary>
        public static EntityProperty CheckOutTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, DateTime?>(name: "CheckOutTime", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public DateTime? CheckOutTime
        {
            get { return (DateTime?)GetValue(CheckOutTimePropertyMetadata); }
            set { SetValue(CheckOutTimePropertyMetadata, value); }
        }

        /// <summary>
        /// Duration is registered as a double that is editable and not required. It is stored as
        /// set and is not computed from CheckInTime or CheckOutTime anywhere in this class.
        /// </summary>
        public static EntityProperty DurationPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, double>(name: "Duration", isRequired: false, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public double Duration
        {
            // Unboxing needs a boxed double. A stored int or decimal throws even though it would
            // convert numerically, so whatever fills this column must supply a double.
            get { return (double)GetValue(DurationPropertyMetadata); }
            set { SetValue(DurationPropertyMetadata, value); }
        }

        public static EntityProperty OrderTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, string>(name: "OrderType", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [MaxLength(4000)]
        public string OrderType
        {
            get { return (string)GetValue(OrderTypePropertyMetadata); }
            set { SetValue(OrderTypePropertyMetadata, value); }
        }

        public static EntityProperty TableNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, string>(name: "TableName", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [MaxLength(4000)]
        public string TableName
        {
            get { return (string)GetValue(TableNamePropertyMetadata); }
            set { SetValue(TableNamePropertyMetadata, value); }
        }

        public static EntityProperty PaxPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, int>(name: "Pax", isRequired: false, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public int Pax
        {
            // Pax is a non-nullable int that is not required. The unbox needs exactly a boxed int,
            // so a boxed long or short in the store would throw.
            get { return (int)GetValue(PaxPropertyMetadata); }
            set { SetValue(PaxPropertyMetadata, value); }
        }

        /// <summary>
        /// ReceiptAmount is a decimal key column. Two rows that agree on every other key value but
        /// differ in amount, say 10.00m and 10.50m, have different keys, and setting this value on
        /// an entity changes its key.
        /// </summary>
        public static EntityProperty ReceiptAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, decimal>(name: "ReceiptAmount", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        public decimal ReceiptAmount
        {
            get { return (decimal)GetValue(ReceiptAmountPropertyMetadata); }
            set { SetValue(ReceiptAmountPropertyMetadata, value); }
        }

        /// <summary>
        /// Channel, FulfillmentStatus and PaymentStatus are read-only 20-character strings, and all
        /// three belong to the key, so a change in any of these texts alters the key.
        /// </summary>
        public static EntityProperty ChannelPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, string>(name: "Channel", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        [MaxLength(20)]
        public string Channel
        {
            get { return (string)GetValue(ChannelPropertyMetadata); }
            set { SetValue(ChannelPropertyMetadata, value); }
        }

        public static EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, Guid?>(name: "CustomerId", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public Guid? CustomerId
        {
            get { return (Guid?)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }

        public static EntityProperty CustomerPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, string>(name: "Customer", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [MaxLength(511)]
        public string Customer
        {
            get { return (string)GetValue(CustomerPropertyMetadata); }
            set { SetValue(CustomerPropertyMetadata, value); }
        }

        public static EntityProperty FulfillmentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, string>(name: "FulfillmentStatus", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        [MaxLength(20)]
        public string FulfillmentStatus
        {
            get { return (string)GetValue(FulfillmentStatusPropertyMetadata); }
            set { SetValue(FulfillmentStatusPropertyMetadata, value); }
        }

        /// <summary>
        /// Notes is registered as required with a 500-character limit, yet the setter hands any
        /// string to the store unchecked, including null or one longer than the limit.
        /// </summary>
        public static EntityProperty NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, string>(name: "Notes", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [MaxLength(500)]
        public string Notes
        {
            get { return (string)GetValue(NotesPropertyMetadata); }
            set { SetValue(NotesPropertyMetadata, value); }
        }

        public static EntityProperty PaymentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, string>(name: "PaymentStatus", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        [MaxLength(20)]
        public string PaymentStatus
        {
            get { return (string)GetValue(PaymentStatusPropertyMetadata); }
            set { SetValue(PaymentStatusPropertyMetadata, value); }
        }

        /// <summary>
        /// RegisterId and Register, like the Outlet, Cashier, Customer and Server pairs, are
        /// separate columns. Setting an id does not update its text, nor the text its id, so
        /// callers must keep each pair consistent themselves.
        /// </summary>
        public static EntityProperty RegisterIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, Guid?>(name: "RegisterId", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public Guid? RegisterId
        {
            get { return (Guid?)GetValue(RegisterIdPropertyMetadata); }
            set { SetValue(RegisterIdPropertyMetadata, value); }
        }

        public static EntityProperty RegisterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, string>(name: "Register", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [MaxLength(50)]
        public string Register
        {
            get { return (string)GetValue(RegisterPropertyMetadata); }
            set { SetValue(RegisterPropertyMetadata, value); }
        }

        public static EntityProperty ServerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, Guid?>(name: "ServerId", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public Guid? ServerId
        {
            get { return (Guid?)GetValue(ServerIdPropertyMetadata); }
            set { SetValue(ServerIdPropertyMetadata, value); }
        }

        public static EntityProperty ServerPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, string>(name: "Server", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [MaxLength(401)]
        public string Server
        {
            get { return (string)GetValue(ServerPropertyMetadata); }
            set { SetValue(ServerPropertyMetadata, value); }
        }

        public static EntityProperty ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, DateTime?>(name: "ClosedDate", isRequired: true, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public DateTime? ClosedDate
        {
            get { return (DateTime?)GetValue(ClosedDatePropertyMetadata); }
            set { SetValue(ClosedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// MetricOrderCount and MetricRefundCount are int key columns. Their getters unbox straight
        /// to int, so the store must hold a boxed int.
        /// </summary>
        public static EntityProperty MetricOrderCountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, int>(name: "MetricOrderCount", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        public int MetricOrderCount
        {
            get { return (int)GetValue(MetricOrderCountPropertyMetadata); }
            set { SetValue(MetricOrderCountPropertyMetadata, value); }
        }

        public static EntityProperty MetricRefundCountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, int>(name: "MetricRefundCount", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        public int MetricRefundCount
        {
            get { return (int)GetValue(MetricRefundCountPropertyMetadata); }
            set { SetValue(MetricRefundCountPropertyMetadata, value); }
        }

        /// <summary>
        /// The registered type is Decimal? while the property is typed decimal. The getter reads
        /// the stored value as Decimal? and returns zero when it is null.
        /// </summary>
        public static EntityProperty MetricGrossSalesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, Decimal?>(name: "MetricGrossSales", isRequired: false, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public decimal MetricGrossSales
        {
            get { return ((decimal?)GetValue(MetricGrossSalesPropertyMetadata)).GetValueOrDefault(); }
            set { SetValue(MetricGrossSalesPropertyMetadata, value); }
        }

        /// <summary>
        /// Same shape as MetricGrossSales: a Decimal? descriptor behind a decimal property. A
        /// stored null reads as 0m, and a stored 12.50m reads as 12.50m.
        /// </summary>
        public static EntityProperty MetricDiscountsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, Decimal?>(name: "MetricDiscounts", isRequired: false, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public decimal MetricDiscounts
        {
            get { return ((decimal?)GetValue(MetricDiscountsPropertyMetadata)).GetValueOrDefault(); }
            // The setter boxes a plain decimal, which the getter's decimal? cast unboxes without
            // trouble. An explicit 0m and a never-set value therefore both read back as 0m and
            // cannot be told apart through this property.
            set { SetValue(MetricDiscountsPropertyMetadata, value); }
        }

        /// <summary>
        /// MetricRefunds keeps the plain decimal pattern: it is registered as decimal, read-only
        /// and in the key. Unlike MetricDiscounts above, a null in the store makes its getter
        /// throw.
        /// </summary>
        public static EntityProperty MetricRefundsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, decimal>(name: "MetricRefunds", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        public decimal MetricRefunds
        {
            get { return (decimal)GetValue(MetricRefundsPropertyMetadata); }
            set { SetValue(MetricRefundsPropertyMetadata, value); }
        }

        /// <summary>
        /// MetricPromotions is the third column read through a nullable descriptor and
        /// GetValueOrDefault, alongside MetricGrossSales and MetricDiscounts. These three are the
        /// only Decimal? registrations, and all three are editable.
        /// </summary>
        public static EntityProperty MetricPromotionsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, Decimal?>(name: "MetricPromotions", isRequired: false, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public decimal MetricPromotions
        {
            get { return ((decimal?)GetValue(MetricPromotionsPropertyMetadata)).GetValueOrDefault(); }
            set { SetValue(MetricPromotionsPropertyMetadata, value); }
        }

        public static EntityProperty MetricTaxesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, decimal>(name: "MetricTaxes", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        public decimal MetricTaxes
        {
            get { return (decimal)GetValue(MetricTaxesPropertyMetadata); }
            set { SetValue(MetricTaxesPropertyMetadata, value); }
        }

        /// <summary>
        /// MetricAdditionalCharges is editable like the three nullable metrics, but it is
        /// registered as plain decimal and read with a direct cast, so a missing value throws on
        /// read instead of returning 0m.
        /// </summary>
        public static EntityProperty MetricAdditionalChargesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, decimal>(name: "MetricAdditionalCharges", isRequired: false, isReadOnly: false, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public decimal MetricAdditionalCharges
        {
            get { return (decimal)GetValue(MetricAdditionalChargesPropertyMetadata); }
            set { SetValue(MetricAdditionalChargesPropertyMetadata, value); }
        }

        /// <summary>
        /// MetricShippings, MetricRoundings, MetricAdminFee and MetricShippingPromo all follow the
        /// read-only decimal key pattern, so each needs a boxed decimal in the store.
        /// </summary>
        public static EntityProperty MetricShippingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, decimal>(name: "MetricShippings", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        public decimal MetricShippings
        {
            get { return (decimal)GetValue(MetricShippingsPropertyMetadata); }
            set { SetValue(MetricShippingsPropertyMetadata, value); }
        }

        public static EntityProperty MetricRoundingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, decimal>(name: "MetricRoundings", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        public decimal MetricRoundings
        {
            get { return (decimal)GetValue(MetricRoundingsPropertyMetadata); }
            set { SetValue(MetricRoundingsPropertyMetadata, value); }
        }

        public static EntityProperty MetricAdminFeePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, decimal>(name: "MetricAdminFee", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        public decimal MetricAdminFee
        {
            get { return (decimal)GetValue(MetricAdminFeePropertyMetadata); }
            set { SetValue(MetricAdminFeePropertyMetadata, value); }
        }

        /// <summary>
        /// MetricItemQuantities is an int key column. A quantity stored as a boxed decimal would
        /// not unbox to int.
        /// </summary>
        public static EntityProperty MetricItemQuantitiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, int>(name: "MetricItemQuantities", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        public int MetricItemQuantities
        {
            get { return (int)GetValue(MetricItemQuantitiesPropertyMetadata); }
            set { SetValue(MetricItemQuantitiesPropertyMetadata, value); }
        }

        public static EntityProperty MetricShippingPromoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, decimal>(name: "MetricShippingPromo", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        [PrimaryKey]
        public decimal MetricShippingPromo
        {
            get { return (decimal)GetValue(MetricShippingPromoPropertyMetadata); }
            set { SetValue(MetricShippingPromoPropertyMetadata, value); }
        }

        /// <summary>
        /// MetricCostOfGoodSold is registered read-only like the key columns but carries no
        /// [PrimaryKey], making it the one read-only column outside the key. Its getter still needs
        /// a boxed decimal.
        /// </summary>
        public static EntityProperty MetricCostOfGoodSoldPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByBill, decimal>(name: "MetricCostOfGoodSold", isRequired: false, isReadOnly: true, isDataMember: false, description: "", label: "", defaultValueProvider: null, isTracked: true, allowNavigationProperty: false, allowComplexProperty: false));
        public decimal MetricCostOfGoodSold
        {
            get { return (decimal)GetValue(MetricCostOfGoodSoldPropertyMetadata); }
            set { SetValue(MetricCostOfGoodSoldPropertyMetadata, value); }
        }

        /// <summary>
        /// C# runs every static field initializer above, in textual order, before this constructor
        /// body, so all descriptors are registered before _Initialize is reached. The constructor
        /// runs once, before the first static member access or the first instance is created.
        /// </summary>
        static Report_FnBSalesByBill()
        {
            _Initialize();
        }

        /// <summary>
        /// Because it is internal and static, code elsewhere in the assembly can call it. Such a
        /// call first triggers the static constructor if that has not yet run, and the constructor
        /// itself calls this method, so on that path EntityRelations.Initialize is invoked twice.
        /// </summary>
        internal static void _Initialize()
        {
            // The only work here is the call into EntityRelations. This class declares no
            // relations of its own, since every descriptor sets allowNavigationProperty and
            // allowComplexProperty to false.
            EntityRelations.Initialize();
        }
    }
}
