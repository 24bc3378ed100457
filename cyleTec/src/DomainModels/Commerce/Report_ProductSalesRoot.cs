/*
 * Defines one flat row type that carries order, order-line, product, customer, outlet, payment and
 * tax data next to a set of numeric metrics. Each value is exposed as a property backed by a
 * static EntityProperty descriptor, which is registered with EntityMetadata in a static field
 * initializer. The property's getter and setter pass that descriptor to GetValue and SetValue
 * inherited from EntityBase, so the class declares no instance fields of its own. Eight members
 * carry [PrimaryKey] and together form the row's composite identity. The static constructor runs
 * after every registration and then calls EntityRelations.Initialize through _Initialize, so
 * relation setup starts only once all of this class's descriptors exist.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Each property keeps its value in storage managed by EntityBase and reaches it through its
    /// descriptor. Adding a column therefore takes both a registered static descriptor and a
    /// property whose getter and setter pass that same descriptor.
    /// </summary>
    public class Report_ProductSalesRoot : EntityBase
    {
        /// <summary>
        /// Static field initializers run once per type, in textual order, before the static
        /// constructor body. The generic arguments tie the descriptor to this owner type and to the
        /// property's CLR type. The name string matches the property name in every registration
        /// here, and the last six arguments are identical in every registration in this class.
        /// </summary>
        public static EntityProperty ClosedDatePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.DateTime?>("ClosedDate", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The getter casts a nullable type, so a null from GetValue comes back as null and does
        /// not throw.
        /// </summary>
        public System.DateTime? ClosedDate
        {
            // The cast unboxes whatever GetValue returns. It succeeds only for a boxed DateTime or
            // null; a value of any other boxed type would throw InvalidCastException.
            get { return (System.DateTime?)GetValue(ClosedDatePropertyMetadata); }
            // The setter passes the value through unchanged, and nothing in this class validates
            // or converts it first.
            set { SetValue(ClosedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// In this class, the second boolean argument is true exactly on the eight members that
        /// also carry [PrimaryKey]. The two markings have been kept in step so far.
        /// </summary>
        public static EntityProperty ChannelPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("Channel", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// This is one of eight key members, along with OrderFulfillmentStatus, TotalTaxAmount,
        /// OrderId, OrderDetailId, Taxable, TaxPercentage and MetricUnitSold. The identity of a row
        /// is the combination of all eight, so changing any one of them changes which row the
        /// entity represents.
        /// </summary>
        [PrimaryKey]
        [MaxLength(20)]
        public string Channel
        {
            get { return (string)GetValue(ChannelPropertyMetadata); }
            set { SetValue(ChannelPropertyMetadata, value); }
        }

        /// <summary>
        /// The first boolean argument is false on every key member, on every non-nullable value
        /// type, and on two non-key strings (Status and PaymentStatus). It is true everywhere else,
        /// including here.
        /// </summary>
        public static EntityProperty ChannelIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("ChannelId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The length limit exists only as this attribute. The setter below does not truncate or
        /// reject longer strings.
        /// </summary>
        [MaxLength(255)]
        public string ChannelId
        {
            get { return (string)GetValue(ChannelIdPropertyMetadata); }
            set { SetValue(ChannelIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Outlet is the text for the outlet and is separate from OutletId below. Nothing in this
        /// class keeps the two consistent.
        /// </summary>
        public static EntityProperty OutletPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("Outlet", true, false, false, "", "", null, true, false, false));

        [MaxLength(200)]
        public string Outlet
        {
            get { return (string)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }

        /// <summary>
        /// OutletId is a non-nullable Guid, unlike the other Guid identifiers in this class
        /// (ProductId, CashierId, RegisterId, CustomerGuid and others), which are all Guid?.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.Guid>("OutletId", false, false, false, "", "", null, true, false, false));

        public System.Guid OutletId
        {
            // Unboxing to non-nullable Guid throws NullReferenceException if GetValue returns
            // null. The nullable Guid getters further down return null in that case instead.
            get { return (System.Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        public static EntityProperty RegisterPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("Register", true, false, false, "", "", null, true, false, false));

        [MaxLength(50)]
        public string Register
        {
            get { return (string)GetValue(RegisterPropertyMetadata); }
            set { SetValue(RegisterPropertyMetadata, value); }
        }

        public static EntityProperty ServerPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("Server", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Server and Cashier share the same limit of 401 characters.
        /// </summary>
        [MaxLength(401)]
        public string Server
        {
            get { return (string)GetValue(ServerPropertyMetadata); }
            set { SetValue(ServerPropertyMetadata, value); }
        }

        public static EntityProperty CashierPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("Cashier", true, false, false, "", "", null, true, false, false));

        [MaxLength(401)]
        public string Cashier
        {
            get { return (string)GetValue(CashierPropertyMetadata); }
            set { SetValue(CashierPropertyMetadata, value); }
        }

        /// <summary>
        /// The second flag is true, matching the [PrimaryKey] attribute on the property below.
        /// </summary>
        public static EntityProperty OrderFulfillmentStatusPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("OrderFulfillmentStatus", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// This string key member is limited to 20 characters, the same limit as Channel, Status
        /// and PaymentStatus.
        /// </summary>
        [PrimaryKey]
        [MaxLength(20)]
        public string OrderFulfillmentStatus
        {
            get { return (string)GetValue(OrderFulfillmentStatusPropertyMetadata); }
            set { SetValue(OrderFulfillmentStatusPropertyMetadata, value); }
        }

        /// <summary>
        /// Status is one of only two non-key strings registered with the first flag false;
        /// PaymentStatus is the other. It is not part of the key.
        /// </summary>
        public static EntityProperty StatusPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("Status", false, false, false, "", "", null, true, false, false));

        [MaxLength(20)]
        public string Status
        {
            get { return (string)GetValue(StatusPropertyMetadata); }
            set { SetValue(StatusPropertyMetadata, value); }
        }

        /// <summary>
        /// PaymentStatus is registered exactly like Status: first flag false, second flag false,
        /// limit of 20.
        /// </summary>
        public static EntityProperty PaymentStatusPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("PaymentStatus", false, false, false, "", "", null, true, false, false));

        [MaxLength(20)]
        public string PaymentStatus
        {
            get { return (string)GetValue(PaymentStatusPropertyMetadata); }
            set { SetValue(PaymentStatusPropertyMetadata, value); }
        }

        public static EntityProperty CustomerNamePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("CustomerName", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// At 511 characters, CustomerName has the longest limit among the customer fields. Country
        /// and state allow 128 characters and city allows 200.
        /// </summary>
        [MaxLength(511)]
        public string CustomerName
        {
            get { return (string)GetValue(CustomerNamePropertyMetadata); }
            set { SetValue(CustomerNamePropertyMetadata, value); }
        }

        public static EntityProperty CustomerCountryPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("CustomerCountry", true, false, false, "", "", null, true, false, false));

        [MaxLength(128)]
        public string CustomerCountry
        {
            get { return (string)GetValue(CustomerCountryPropertyMetadata); }
            set { SetValue(CustomerCountryPropertyMetadata, value); }
        }

        public static EntityProperty CustomerCityPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("CustomerCity", true, false, false, "", "", null, true, false, false));

        [MaxLength(200)]
        public string CustomerCity
        {
            get { return (string)GetValue(CustomerCityPropertyMetadata); }
            set { SetValue(CustomerCityPropertyMetadata, value); }
        }

        public static EntityProperty CustomerStatePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("CustomerState", true, false, false, "", "", null, true, false, false));

        [MaxLength(128)]
        public string CustomerState
        {
            get { return (string)GetValue(CustomerStatePropertyMetadata); }
            set { SetValue(CustomerStatePropertyMetadata, value); }
        }

        /// <summary>
        /// CustomerId is a string of up to 100 characters. CustomerGuid further down is a separate
        /// Guid? member, and no code here links the two.
        /// </summary>
        public static EntityProperty CustomerIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("CustomerId", true, false, false, "", "", null, true, false, false));

        [MaxLength(100)]
        public string CustomerId
        {
            get { return (string)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }

        public static EntityProperty OrderTypePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("OrderType", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// OrderType and BundleDetail share the largest limit in this class, 4000 characters.
        /// </summary>
        [MaxLength(4000)]
        public string OrderType
        {
            get { return (string)GetValue(OrderTypePropertyMetadata); }
            set { SetValue(OrderTypePropertyMetadata, value); }
        }

        /// <summary>
        /// TotalTaxAmount is a decimal key member. ItemPrice is also decimal, while the metric
        /// amounts are double.
        /// </summary>
        public static EntityProperty TotalTaxAmountPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, decimal>("TotalTaxAmount", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// Decimal equality ignores scale, so 1.5m == 1.50m is true even though the two values
        /// print differently. This matters wherever key values are compared.
        /// </summary>
        [PrimaryKey]
        public decimal TotalTaxAmount
        {
            get { return (decimal)GetValue(TotalTaxAmountPropertyMetadata); }
            set { SetValue(TotalTaxAmountPropertyMetadata, value); }
        }

        public static EntityProperty OrderIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.Guid>("OrderId", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// OrderId is a key member shared by every line of the same order. Within this class,
        /// OrderDetailId is what tells lines of one order apart.
        /// </summary>
        [PrimaryKey]
        public System.Guid OrderId
        {
            get { return (System.Guid)GetValue(OrderIdPropertyMetadata); }
            set { SetValue(OrderIdPropertyMetadata, value); }
        }

        public static EntityProperty OrderDetailIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.Guid>("OrderDetailId", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// OrderDetailId has the same Guid type as the nullable ParentOrderDetailId and
        /// OrderDetailServerId members further down.
        /// </summary>
        [PrimaryKey]
        public System.Guid OrderDetailId
        {
            get { return (System.Guid)GetValue(OrderDetailIdPropertyMetadata); }
            set { SetValue(OrderDetailIdPropertyMetadata, value); }
        }

        public static EntityProperty ProductTitlePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("ProductTitle", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// ProductTitle is one of several product fields (title, SKU, variant title, vendor,
        /// barcode, product type). Each is stored independently of the others and of ProductId.
        /// </summary>
        [MaxLength(200)]
        public string ProductTitle
        {
            get { return (string)GetValue(ProductTitlePropertyMetadata); }
            set { SetValue(ProductTitlePropertyMetadata, value); }
        }

        public static EntityProperty VariantSKUPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("VariantSKU", true, false, false, "", "", null, true, false, false));

        [MaxLength(255)]
        public string VariantSKU
        {
            get { return (string)GetValue(VariantSKUPropertyMetadata); }
            set { SetValue(VariantSKUPropertyMetadata, value); }
        }

        public static EntityProperty VariantTitlePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("VariantTitle", true, false, false, "", "", null, true, false, false));

        [MaxLength(500)]
        public string VariantTitle
        {
            get { return (string)GetValue(VariantTitlePropertyMetadata); }
            set { SetValue(VariantTitlePropertyMetadata, value); }
        }

        public static EntityProperty VendorPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("Vendor", true, false, false, "", "", null, true, false, false));

        [MaxLength(255)]
        public string Vendor
        {
            get { return (string)GetValue(VendorPropertyMetadata); }
            set { SetValue(VendorPropertyMetadata, value); }
        }

        public static EntityProperty ItemPricePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, decimal?>("ItemPrice", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// ItemPrice is decimal? rather than double?, so combining it with a Metric* value needs an
        /// explicit conversion in one direction or the other.
        /// </summary>
        public decimal? ItemPrice
        {
            get { return (decimal?)GetValue(ItemPricePropertyMetadata); }
            set { SetValue(ItemPricePropertyMetadata, value); }
        }

        public static EntityProperty ProductIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.Guid?>("ProductId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// ProductId is nullable, so a row can exist with no product id while its other product
        /// text fields hold values.
        /// </summary>
        public System.Guid? ProductId
        {
            get { return (System.Guid?)GetValue(ProductIdPropertyMetadata); }
            set { SetValue(ProductIdPropertyMetadata, value); }
        }

        public static EntityProperty TaxablePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, bool>("Taxable", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// Taxable is a bool key member with only two possible values. As a result, two rows that
        /// match on the other seven key members can differ only through this flag.
        /// </summary>
        [PrimaryKey]
        public bool Taxable
        {
            get { return (bool)GetValue(TaxablePropertyMetadata); }
            set { SetValue(TaxablePropertyMetadata, value); }
        }

        public static EntityProperty TaxInclusivePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, bool>("TaxInclusive", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// TaxInclusive is not a key member, even though Taxable next to it is.
        /// </summary>
        public bool TaxInclusive
        {
            get { return (bool)GetValue(TaxInclusivePropertyMetadata); }
            set { SetValue(TaxInclusivePropertyMetadata, value); }
        }

        public static EntityProperty TaxPercentagePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double>("TaxPercentage", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// TaxPercentage is a double key member, so equality is binary floating point. For example,
        /// 0.1 + 0.2 == 0.3 is false for doubles, so a computed percentage may not match a stored
        /// one that looks the same.
        /// </summary>
        [PrimaryKey]
        public double TaxPercentage
        {
            // Unboxing requires a boxed double. A boxed decimal or a boxed float would throw
            // InvalidCastException here rather than convert.
            get { return (double)GetValue(TaxPercentagePropertyMetadata); }
            set { SetValue(TaxPercentagePropertyMetadata, value); }
        }

        public static EntityProperty MetricGrossSalesPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricGrossSales", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Nullable arithmetic in C# propagates null. For example, MetricGrossSales +
        /// MetricDiscounts is null when either operand is null, whereas (MetricGrossSales ?? 0) +
        /// (MetricDiscounts ?? 0) treats a missing value as zero.
        /// </summary>
        public double? MetricGrossSales
        {
            get { return (double?)GetValue(MetricGrossSalesPropertyMetadata); }
            set { SetValue(MetricGrossSalesPropertyMetadata, value); }
        }

        public static EntityProperty MetricDiscountsPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricDiscounts", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// MetricDiscounts has the same double? type and registration as MetricGrossSales.
        /// </summary>
        public double? MetricDiscounts
        {
            get { return (double?)GetValue(MetricDiscountsPropertyMetadata); }
            set { SetValue(MetricDiscountsPropertyMetadata, value); }
        }

        public static EntityProperty MetricBuyGetPromotionsPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricBuyGetPromotions", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// MetricBuyGetPromotions, MetricPromotions and MetricShippingPromo are registered
        /// identically to MetricDiscounts and differ only in name.
        /// </summary>
        public double? MetricBuyGetPromotions
        {
            get { return (double?)GetValue(MetricBuyGetPromotionsPropertyMetadata); }
            set { SetValue(MetricBuyGetPromotionsPropertyMetadata, value); }
        }

        public static EntityProperty MetricPromotionsPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricPromotions", true, false, false, "", "", null, true, false, false));

        public double? MetricPromotions
        {
            get { return (double?)GetValue(MetricPromotionsPropertyMetadata); }
            set { SetValue(MetricPromotionsPropertyMetadata, value); }
        }

        public static EntityProperty MetricShippingPromoPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricShippingPromo", true, false, false, "", "", null, true, false, false));

        public double? MetricShippingPromo
        {
            get { return (double?)GetValue(MetricShippingPromoPropertyMetadata); }
            set { SetValue(MetricShippingPromoPropertyMetadata, value); }
        }

        public static EntityProperty MetricUnitSoldPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, int>("MetricUnitSold", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// MetricUnitSold is the only Metric-prefixed member that is non-nullable and the only one
        /// in the key. Every other Metric member is double?.
        /// </summary>
        [PrimaryKey]
        public int MetricUnitSold
        {
            // The cast unboxes to int, so a boxed long or short returned by GetValue would throw
            // InvalidCastException, and a null would throw NullReferenceException.
            get { return (int)GetValue(MetricUnitSoldPropertyMetadata); }
            set { SetValue(MetricUnitSoldPropertyMetadata, value); }
        }

        public static EntityProperty MetricModifierGrossSalesPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricModifierGrossSales", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// MetricModifierGrossSales is kept separately from MetricGrossSales. No code in this class
        /// adds one into the other.
        /// </summary>
        public double? MetricModifierGrossSales
        {
            get { return (double?)GetValue(MetricModifierGrossSalesPropertyMetadata); }
            set { SetValue(MetricModifierGrossSalesPropertyMetadata, value); }
        }

        public static EntityProperty MetricTaxesPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricTaxes", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// MetricTaxes is double? while TotalTaxAmount is decimal. Converting a double to decimal
        /// is explicit and throws OverflowException for NaN, infinity, or magnitudes beyond
        /// decimal's range.
        /// </summary>
        public double? MetricTaxes
        {
            get { return (double?)GetValue(MetricTaxesPropertyMetadata); }
            set { SetValue(MetricTaxesPropertyMetadata, value); }
        }

        public static EntityProperty CashierIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.Guid?>("CashierId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// CashierId is a nullable Guid kept next to the Cashier text. Setting one does not update
        /// the other.
        /// </summary>
        public System.Guid? CashierId
        {
            get { return (System.Guid?)GetValue(CashierIdPropertyMetadata); }
            set { SetValue(CashierIdPropertyMetadata, value); }
        }

        public static EntityProperty RegisterIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.Guid?>("RegisterId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// RegisterId is likewise independent of the Register string above.
        /// </summary>
        public System.Guid? RegisterId
        {
            get { return (System.Guid?)GetValue(RegisterIdPropertyMetadata); }
            set { SetValue(RegisterIdPropertyMetadata, value); }
        }

        public static EntityProperty CustomerGuidPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.Guid?>("CustomerGuid", true, false, false, "", "", null, true, false, false));

        public System.Guid? CustomerGuid
        {
            get { return (System.Guid?)GetValue(CustomerGuidPropertyMetadata); }
            set { SetValue(CustomerGuidPropertyMetadata, value); }
        }

        public static EntityProperty ProductTypeIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.Guid?>("ProductTypeId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// ProductTypeId and the ProductType text below are independent members.
        /// </summary>
        public System.Guid? ProductTypeId
        {
            get { return (System.Guid?)GetValue(ProductTypeIdPropertyMetadata); }
            set { SetValue(ProductTypeIdPropertyMetadata, value); }
        }

        public static EntityProperty BarcodePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("Barcode", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Barcode is limited to 255 characters, like VariantSKU, Vendor and ProductType.
        /// </summary>
        [MaxLength(255)]
        public string Barcode
        {
            get { return (string)GetValue(BarcodePropertyMetadata); }
            set { SetValue(BarcodePropertyMetadata, value); }
        }

        public static EntityProperty ProductTypePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("ProductType", true, false, false, "", "", null, true, false, false));

        [MaxLength(255)]
        public string ProductType
        {
            get { return (string)GetValue(ProductTypePropertyMetadata); }
            set { SetValue(ProductTypePropertyMetadata, value); }
        }

        public static EntityProperty BundleDetailPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("BundleDetail", true, false, false, "", "", null, true, false, false));

        [MaxLength(4000)]
        public string BundleDetail
        {
            get { return (string)GetValue(BundleDetailPropertyMetadata); }
            set { SetValue(BundleDetailPropertyMetadata, value); }
        }

        public static EntityProperty MetricAdditionalOrderAmountPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricAdditionalOrderAmount", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// MetricAdditionalOrderAmount is the first of three Additional amounts (order, subtotal,
        /// final). All three are double?, and nothing here derives one from another.
        /// </summary>
        public double? MetricAdditionalOrderAmount
        {
            get { return (double?)GetValue(MetricAdditionalOrderAmountPropertyMetadata); }
            set { SetValue(MetricAdditionalOrderAmountPropertyMetadata, value); }
        }

        public static EntityProperty MetricAdditionalSubTotalAmountPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricAdditionalSubTotalAmount", true, false, false, "", "", null, true, false, false));

        public double? MetricAdditionalSubTotalAmount
        {
            get { return (double?)GetValue(MetricAdditionalSubTotalAmountPropertyMetadata); }
            set { SetValue(MetricAdditionalSubTotalAmountPropertyMetadata, value); }
        }

        public static EntityProperty MetricAdditionalFinalAmountPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricAdditionalFinalAmount", true, false, false, "", "", null, true, false, false));

        public double? MetricAdditionalFinalAmount
        {
            get { return (double?)GetValue(MetricAdditionalFinalAmountPropertyMetadata); }
            set { SetValue(MetricAdditionalFinalAmountPropertyMetadata, value); }
        }

        public static EntityProperty MetricShippingsPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricShippings", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// MetricShippings is a separate member from MetricShippingPromo above. Neither is computed
        /// from the other in this class.
        /// </summary>
        public double? MetricShippings
        {
            get { return (double?)GetValue(MetricShippingsPropertyMetadata); }
            set { SetValue(MetricShippingsPropertyMetadata, value); }
        }

        public static EntityProperty MetricRoundingsPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricRoundings", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// MetricRoundings and MetricAdminFee follow the same double? registration as the other
        /// metrics.
        /// </summary>
        public double? MetricRoundings
        {
            get { return (double?)GetValue(MetricRoundingsPropertyMetadata); }
            set { SetValue(MetricRoundingsPropertyMetadata, value); }
        }

        public static EntityProperty MetricAdminFeePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricAdminFee", true, false, false, "", "", null, true, false, false));

        public double? MetricAdminFee
        {
            get { return (double?)GetValue(MetricAdminFeePropertyMetadata); }
            set { SetValue(MetricAdminFeePropertyMetadata, value); }
        }

        public static EntityProperty MetricPaymentByCashPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricPaymentByCash", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// MetricPaymentByCash and MetricPaymentByCard are stored separately. No member here holds
        /// their sum, and OrderTotalAmount is set independently.
        /// </summary>
        public double? MetricPaymentByCash
        {
            get { return (double?)GetValue(MetricPaymentByCashPropertyMetadata); }
            set { SetValue(MetricPaymentByCashPropertyMetadata, value); }
        }

        public static EntityProperty MetricPaymentByCardPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("MetricPaymentByCard", true, false, false, "", "", null, true, false, false));

        public double? MetricPaymentByCard
        {
            get { return (double?)GetValue(MetricPaymentByCardPropertyMetadata); }
            set { SetValue(MetricPaymentByCardPropertyMetadata, value); }
        }

        public static EntityProperty OnlineOutletIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.Guid?>("OnlineOutletId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// OnlineOutletId is Guid?, whereas OutletId above is a non-nullable Guid, so only this one
        /// can be absent.
        /// </summary>
        public System.Guid? OnlineOutletId
        {
            get { return (System.Guid?)GetValue(OnlineOutletIdPropertyMetadata); }
            set { SetValue(OnlineOutletIdPropertyMetadata, value); }
        }

        public static EntityProperty OrderDetailServerIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.Guid?>("OrderDetailServerId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// OrderDetailServerId and OrderDetailServerName are separate from the Server text above.
        /// They are registered and set independently.
        /// </summary>
        public System.Guid? OrderDetailServerId
        {
            get { return (System.Guid?)GetValue(OrderDetailServerIdPropertyMetadata); }
            set { SetValue(OrderDetailServerIdPropertyMetadata, value); }
        }

        public static EntityProperty OrderDetailServerNamePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("OrderDetailServerName", true, false, false, "", "", null, true, false, false));

        [MaxLength(200)]
        public string OrderDetailServerName
        {
            get { return (string)GetValue(OrderDetailServerNamePropertyMetadata); }
            set { SetValue(OrderDetailServerNamePropertyMetadata, value); }
        }

        public static EntityProperty OnlineOutletNamePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("OnlineOutletName", true, false, false, "", "", null, true, false, false));

        [MaxLength(200)]
        public string OnlineOutletName
        {
            get { return (string)GetValue(OnlineOutletNamePropertyMetadata); }
            set { SetValue(OnlineOutletNamePropertyMetadata, value); }
        }

        public static EntityProperty OrderTotalAmountPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, double?>("OrderTotalAmount", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// OrderTotalAmount is a double? outside the Metric prefix. It is independent of
        /// TotalTaxAmount and the Metric members.
        /// </summary>
        public double? OrderTotalAmount
        {
            get { return (double?)GetValue(OrderTotalAmountPropertyMetadata); }
            set { SetValue(OrderTotalAmountPropertyMetadata, value); }
        }

        public static EntityProperty ParentOrderDetailIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.Guid?>("ParentOrderDetailId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// ParentOrderDetailId is nullable, so a row may have no parent value; its type matches
        /// OrderDetailId.
        /// </summary>
        public System.Guid? ParentOrderDetailId
        {
            get { return (System.Guid?)GetValue(ParentOrderDetailIdPropertyMetadata); }
            set { SetValue(ParentOrderDetailIdPropertyMetadata, value); }
        }

        public static EntityProperty ModifierNamePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("ModifierName", true, false, false, "", "", null, true, false, false));

        [MaxLength(255)]
        public string ModifierName
        {
            get { return (string)GetValue(ModifierNamePropertyMetadata); }
            set { SetValue(ModifierNamePropertyMetadata, value); }
        }

        public static EntityProperty ModifierQuantityPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, int>("ModifierQuantity", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// ModifierQuantity is a non-nullable int like MetricUnitSold but is not in the key. Its
        /// registration has both flags false.
        /// </summary>
        public int ModifierQuantity
        {
            get { return (int)GetValue(ModifierQuantityPropertyMetadata); }
            set { SetValue(ModifierQuantityPropertyMetadata, value); }
        }

        public static EntityProperty DiscountCodePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("DiscountCode", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// DiscountCode and PromotionCode are independent strings of up to 255 characters each.
        /// </summary>
        [MaxLength(255)]
        public string DiscountCode
        {
            get { return (string)GetValue(DiscountCodePropertyMetadata); }
            set { SetValue(DiscountCodePropertyMetadata, value); }
        }

        public static EntityProperty PromotionCodePropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("PromotionCode", true, false, false, "", "", null, true, false, false));

        [MaxLength(255)]
        public string PromotionCode
        {
            get { return (string)GetValue(PromotionCodePropertyMetadata); }
            set { SetValue(PromotionCodePropertyMetadata, value); }
        }

        public static EntityProperty AccountPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("Account", true, false, false, "", "", null, true, false, false));

        [MaxLength(255)]
        public string Account
        {
            get { return (string)GetValue(AccountPropertyMetadata); }
            set { SetValue(AccountPropertyMetadata, value); }
        }

        public static EntityProperty StoreSalesChannelIdPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, System.Guid?>("StoreSalesChannelId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// StoreSalesChannelId is a nullable Guid, separate from the Channel key and the ChannelId
        /// string.
        /// </summary>
        public System.Guid? StoreSalesChannelId
        {
            get { return (System.Guid?)GetValue(StoreSalesChannelIdPropertyMetadata); }
            set { SetValue(StoreSalesChannelIdPropertyMetadata, value); }
        }

        /// <summary>
        /// TagPropertyMetadata is the last descriptor registered, so its initializer is the final
        /// one to run before the static constructor body.
        /// </summary>
        public static EntityProperty TagPropertyMetadata =
            EntityMetadata.Register(
                new DataEntityProperty<Report_ProductSalesRoot, string>("Tag", true, false, false, "", "", null, true, false, false));

        [MaxLength(255)]
        public string Tag
        {
            get { return (string)GetValue(TagPropertyMetadata); }
            set { SetValue(TagPropertyMetadata, value); }
        }

        /// <summary>
        /// Because this class declares an explicit static constructor, the runtime runs it on first
        /// access to a static member or on creation of the first instance. By then, every
        /// descriptor initializer above has already completed.
        /// </summary>
        static Report_ProductSalesRoot() {
            // This call sits in the static constructor, not a field initializer, so the relation
            // setup sees every property of this class already registered.
            _Initialize();
        }
        /// <summary>
        /// _Initialize is internal, so code elsewhere in the assembly can call it. The first such
        /// call runs the static constructor first, which means EntityRelations.Initialize is called
        /// from there and then again by this method's own body.
        /// </summary>
        internal static void _Initialize() {
            EntityRelations.Initialize();
        }
    }
}
