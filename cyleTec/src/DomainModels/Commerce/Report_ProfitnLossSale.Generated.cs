/*
 * Defines a flat record type whose values live in a store inherited from EntityBase rather than in
 * ordinary backing fields. Every property pairs a public static EntityProperty, created once by
 * EntityMetadata.Register, with a getter that casts GetValue and a setter that passes the value to
 * SetValue. Static field initializers run in textual order before the static constructor body, so
 * all registrations finish before _Initialize calls EntityRelations.Initialize. The record mixes
 * text, Guid, integer, Decimal, Double, Boolean and DateTime columns. Five of them carry
 * [PrimaryKey], so a row is identified only by all five together.
 */
using System;
using System.Xml.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels.Commerce {
    /// <summary>
    /// Row type whose identity is the composite of Channel, OutletId, OrderFulfillmentStatus,
    /// MetricUnitSold and MetricRefundAmount, the five members marked [PrimaryKey]. Two rows that
    /// agree on these five count as the same key, even if their other columns differ.
    /// </summary>
    public class Report_ProfitnLossSale : EntityBase {
        
        #region Properties Metadata

        #region ProductTitle
        /// <summary>
        /// The generic arguments bind the metadata to this class and to String, so the object
        /// returned by GetValue for this key is cast to String in the getter. The name passed in
        /// matches the property name exactly; renaming one without the other would separate the
        /// metadata from the property it describes.
        /// </summary>
        public static EntityProperty ProductTitlePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("ProductTitle", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the ProductTitle property.
        /// </summary>
        [MaxLength(500)]
        public String ProductTitle {
            get {
                // The value comes from the store in EntityBase, keyed by the metadata object
                // rather than by a field. The cast to String passes a null reference through
                // unchanged, so an unset or null title reads as null.
                return (String)GetValue(ProductTitlePropertyMetadata);
            }
            set {
                // Writes go through SetValue with the same metadata key the getter reads, which
                // keeps the round trip consistent. Any change tracking or validation happens
                // inside EntityBase, not here.
                SetValue(ProductTitlePropertyMetadata, value);
            }
        }
        #endregion

        #region ProductType
        /// <summary>
        /// The registration follows the same layout as ProductTitle. The MaxLength of 255 differs
        /// from the 500 given to ProductTitle and VariantTitle.
        /// </summary>
        public static EntityProperty ProductTypePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("ProductType", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the ProductType property.
        /// </summary>
        [MaxLength(255)]
        public String ProductType {
            get {
                return (String)GetValue(ProductTypePropertyMetadata);
            }
            set {
                SetValue(ProductTypePropertyMetadata, value);
            }
        }
        #endregion

        #region ProductTypeId
        /// <summary>
        /// The type argument is System.Nullable&lt;Guid&gt;, so the getter below can return null.
        /// Code that needs a Guid must check HasValue first.
        /// </summary>
        public static EntityProperty ProductTypeIdPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, System.Nullable<Guid>>("ProductTypeId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the ProductTypeId property.
        /// </summary>
        public System.Nullable<Guid> ProductTypeId {
            get {
                // Casting a boxed Guid to Nullable<Guid> yields a value. Casting null yields an
                // empty Nullable instead of throwing, unlike the plain Guid cast used by OutletId.
                return (System.Nullable<Guid>)GetValue(ProductTypeIdPropertyMetadata);
            }
            set {
                SetValue(ProductTypeIdPropertyMetadata, value);
            }
        }
        #endregion

        #region VariantSKU
        /// <summary>
        /// VariantSKU and VariantTitle are independent strings with different MaxLength limits, 255
        /// and 500. The setters do not relate the two values to each other.
        /// </summary>
        public static EntityProperty VariantSKUPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("VariantSKU", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the VariantSKU property.
        /// </summary>
        [MaxLength(255)]
        public String VariantSKU {
            get {
                return (String)GetValue(VariantSKUPropertyMetadata);
            }
            set {
                SetValue(VariantSKUPropertyMetadata, value);
            }
        }
        #endregion

        #region VariantTitle
        /// <summary>
        /// Same registration shape as ProductTitle, including its MaxLength of 500.
        /// </summary>
        public static EntityProperty VariantTitlePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("VariantTitle", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the VariantTitle property.
        /// </summary>
        [MaxLength(500)]
        public String VariantTitle {
            get {
                return (String)GetValue(VariantTitlePropertyMetadata);
            }
            set {
                SetValue(VariantTitlePropertyMetadata, value);
            }
        }
        #endregion

        #region ItemPrice
        /// <summary>
        /// ItemPrice is Decimal, while the gross, discount, promotion, shipping and net metrics are
        /// Double. Arithmetic that combines them needs an explicit cast, because C# defines no
        /// implicit conversion between Decimal and Double.
        /// </summary>
        public static EntityProperty ItemPricePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, System.Nullable<Decimal>>("ItemPrice", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the ItemPrice property.
        /// </summary>
        public System.Nullable<Decimal> ItemPrice {
            get {
                return (System.Nullable<Decimal>)GetValue(ItemPricePropertyMetadata);
            }
            set {
                SetValue(ItemPricePropertyMetadata, value);
            }
        }
        #endregion

        #region Vendor
        /// <summary>
        /// Plain optional text column with a MaxLength of 255. It is registered the same way as the
        /// other descriptive strings.
        /// </summary>
        public static EntityProperty VendorPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("Vendor", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the Vendor property.
        /// </summary>
        [MaxLength(255)]
        public String Vendor {
            get {
                return (String)GetValue(VendorPropertyMetadata);
            }
            set {
                SetValue(VendorPropertyMetadata, value);
            }
        }
        #endregion

        #region Channel
        /// <summary>
        /// Unlike the descriptive columns, the first two flags here are false and true. That same
        /// pairing appears on each of the five [PrimaryKey] members, so keep the flags and the
        /// attribute in step when adding or removing a key column.
        /// </summary>
        public static EntityProperty ChannelPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("Channel", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the Channel property.
        /// </summary>
        [PrimaryKey]
        [MaxLength(20)]
        public String Channel {
            get {
                return (String)GetValue(ChannelPropertyMetadata);
            }
            set {
                SetValue(ChannelPropertyMetadata, value);
            }
        }
        #endregion

        #region ChannelId
        /// <summary>
        /// ChannelId is a String, unlike the Guid identifiers OutletId and RegisterId. It is not
        /// part of the key, even though Channel is.
        /// </summary>
        public static EntityProperty ChannelIdPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("ChannelId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the ChannelId property.
        /// </summary>
        [MaxLength(255)]
        public String ChannelId {
            get {
                return (String)GetValue(ChannelIdPropertyMetadata);
            }
            set {
                SetValue(ChannelIdPropertyMetadata, value);
            }
        }
        #endregion

        #region Outlet
        /// <summary>
        /// Holds the outlet's text. The key uses OutletId instead, so two rows may share an Outlet
        /// string and still differ by OutletId.
        /// </summary>
        public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("Outlet", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the Outlet property.
        /// </summary>
        [MaxLength(200)]
        public String Outlet {
            get {
                return (String)GetValue(OutletPropertyMetadata);
            }
            set {
                SetValue(OutletPropertyMetadata, value);
            }
        }
        #endregion

        #region OutletId
        /// <summary>
        /// Key column registered with the key flag pattern, typed as a non-nullable Guid.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, Guid>("OutletId", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the OutletId property.
        /// </summary>
        [PrimaryKey]
        public Guid OutletId {
            get {
                // This unboxing cast succeeds only if the stored object is a boxed Guid. If
                // GetValue returns null, the cast throws NullReferenceException rather than
                // returning Guid.Empty.
                return (Guid)GetValue(OutletIdPropertyMetadata);
            }
            set {
                SetValue(OutletIdPropertyMetadata, value);
            }
        }
        #endregion

        #region Register
        /// <summary>
        /// The initializer calls EntityMetadata.Register qualified by its type name. It is
        /// therefore unaffected by this class also having a property named Register.
        /// </summary>
        public static EntityProperty RegisterPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("Register", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the Register property.
        /// </summary>
        [MaxLength(50)]
        public String Register {
            get {
                return (String)GetValue(RegisterPropertyMetadata);
            }
            set {
                SetValue(RegisterPropertyMetadata, value);
            }
        }
        #endregion

        #region RegisterId
        /// <summary>
        /// Nullable Guid paired with the Register text column. Either can be set without the other,
        /// since the setters are independent.
        /// </summary>
        public static EntityProperty RegisterIdPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, System.Nullable<Guid>>("RegisterId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the RegisterId property.
        /// </summary>
        public System.Nullable<Guid> RegisterId {
            get {
                return (System.Nullable<Guid>)GetValue(RegisterIdPropertyMetadata);
            }
            set {
                SetValue(RegisterIdPropertyMetadata, value);
            }
        }
        #endregion

        #region Cashier
        /// <summary>
        /// MaxLength of 401 for the cashier text. Registered with the same flags as the other
        /// optional strings.
        /// </summary>
        public static EntityProperty CashierPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("Cashier", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the Cashier property.
        /// </summary>
        [MaxLength(401)]
        public String Cashier {
            get {
                return (String)GetValue(CashierPropertyMetadata);
            }
            set {
                SetValue(CashierPropertyMetadata, value);
            }
        }
        #endregion

        #region CashierId
        /// <summary>
        /// Nullable Guid paired with the Cashier text. Its getter returns null when no value is
        /// stored, as RegisterId does.
        /// </summary>
        public static EntityProperty CashierIdPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, System.Nullable<Guid>>("CashierId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the CashierId property.
        /// </summary>
        public System.Nullable<Guid> CashierId {
            get {
                return (System.Nullable<Guid>)GetValue(CashierIdPropertyMetadata);
            }
            set {
                SetValue(CashierIdPropertyMetadata, value);
            }
        }
        #endregion

        #region OrderFulfillmentStatus
        /// <summary>
        /// String key column: an empty string and a null are distinct values. Either may end up as
        /// part of the composite key depending on what callers assign.
        /// </summary>
        public static EntityProperty OrderFulfillmentStatusPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("OrderFulfillmentStatus", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the OrderFulfillmentStatus property.
        /// </summary>
        [PrimaryKey]
        [MaxLength(20)]
        public String OrderFulfillmentStatus {
            get {
                return (String)GetValue(OrderFulfillmentStatusPropertyMetadata);
            }
            set {
                SetValue(OrderFulfillmentStatusPropertyMetadata, value);
            }
        }
        #endregion

        #region Status
        /// <summary>
        /// Status uses false for the first two flags, a pairing not seen on the key columns.
        /// PaymentStatus, ClosedDate, HasBuyingPrice and StoreSalesChannelId use it too, and it is
        /// not tied to the property's CLR type.
        /// </summary>
        public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("Status", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the Status property.
        /// </summary>
        [MaxLength(20)]
        public String Status {
            get {
                return (String)GetValue(StatusPropertyMetadata);
            }
            set {
                SetValue(StatusPropertyMetadata, value);
            }
        }
        #endregion

        #region PaymentStatus
        /// <summary>
        /// Registered like Status, with the same MaxLength of 20. It is independent of Status and
        /// OrderFulfillmentStatus.
        /// </summary>
        public static EntityProperty PaymentStatusPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("PaymentStatus", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the PaymentStatus property.
        /// </summary>
        [MaxLength(20)]
        public String PaymentStatus {
            get {
                return (String)GetValue(PaymentStatusPropertyMetadata);
            }
            set {
                SetValue(PaymentStatusPropertyMetadata, value);
            }
        }
        #endregion

        #region CustomerGuid
        /// <summary>
        /// The customer appears twice, as this nullable Guid and as the String CustomerId further
        /// down. The two are set separately, and nothing here keeps them consistent.
        /// </summary>
        public static EntityProperty CustomerGuidPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, System.Nullable<Guid>>("CustomerGuid", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the CustomerGuid property.
        /// </summary>
        public System.Nullable<Guid> CustomerGuid {
            get {
                return (System.Nullable<Guid>)GetValue(CustomerGuidPropertyMetadata);
            }
            set {
                SetValue(CustomerGuidPropertyMetadata, value);
            }
        }
        #endregion

        #region CustomerName
        /// <summary>
        /// Customer text with a MaxLength of 511, alongside the country, city and state columns
        /// that follow.
        /// </summary>
        public static EntityProperty CustomerNamePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("CustomerName", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the CustomerName property.
        /// </summary>
        [MaxLength(511)]
        public String CustomerName {
            get {
                return (String)GetValue(CustomerNamePropertyMetadata);
            }
            set {
                SetValue(CustomerNamePropertyMetadata, value);
            }
        }
        #endregion

        #region CustomerCountry
        /// <summary>
        /// Country text limited to 128 characters, like CustomerState.
        /// </summary>
        public static EntityProperty CustomerCountryPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("CustomerCountry", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the CustomerCountry property.
        /// </summary>
        [MaxLength(128)]
        public String CustomerCountry {
            get {
                return (String)GetValue(CustomerCountryPropertyMetadata);
            }
            set {
                SetValue(CustomerCountryPropertyMetadata, value);
            }
        }
        #endregion

        #region CustomerCity
        /// <summary>
        /// City text limited to 200 characters, the same limit as Outlet.
        /// </summary>
        public static EntityProperty CustomerCityPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("CustomerCity", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the CustomerCity property.
        /// </summary>
        [MaxLength(200)]
        public String CustomerCity {
            get {
                return (String)GetValue(CustomerCityPropertyMetadata);
            }
            set {
                SetValue(CustomerCityPropertyMetadata, value);
            }
        }
        #endregion

        #region CustomerState
        /// <summary>
        /// Same registration and limit as CustomerCountry.
        /// </summary>
        public static EntityProperty CustomerStatePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("CustomerState", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the CustomerState property.
        /// </summary>
        [MaxLength(128)]
        public String CustomerState {
            get {
                return (String)GetValue(CustomerStatePropertyMetadata);
            }
            set {
                SetValue(CustomerStatePropertyMetadata, value);
            }
        }
        #endregion

        #region OrderType
        /// <summary>
        /// One of two columns given the largest MaxLength in this type, 4000, the other being
        /// BundleDetail.
        /// </summary>
        public static EntityProperty OrderTypePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("OrderType", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the OrderType property.
        /// </summary>
        [MaxLength(4000)]
        public String OrderType {
            get {
                return (String)GetValue(OrderTypePropertyMetadata);
            }
            set {
                SetValue(OrderTypePropertyMetadata, value);
            }
        }
        #endregion

        #region MetricUnitSold
        /// <summary>
        /// Int32 key column. Its getter unboxes with a non-nullable cast, so a missing value throws
        /// instead of reading as 0.
        /// </summary>
        public static EntityProperty MetricUnitSoldPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, Int32>("MetricUnitSold", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the MetricUnitSold property.
        /// </summary>
        [PrimaryKey]
        public Int32 MetricUnitSold {
            get {
                return (Int32)GetValue(MetricUnitSoldPropertyMetadata);
            }
            set {
                SetValue(MetricUnitSoldPropertyMetadata, value);
            }
        }
        #endregion

        #region MetricGrossSales
        /// <summary>
        /// Nullable Double, so lifted arithmetic applies. For example, MetricGrossSales 100.0 minus
        /// a null MetricDiscounts gives null, not 100.0. Coalesce with ?? 0 when a missing metric
        /// should count as zero.
        /// </summary>
        public static EntityProperty MetricGrossSalesPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, System.Nullable<Double>>("MetricGrossSales", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the MetricGrossSales property.
        /// </summary>
        public System.Nullable<Double> MetricGrossSales {
            get {
                return (System.Nullable<Double>)GetValue(MetricGrossSalesPropertyMetadata);
            }
            set {
                SetValue(MetricGrossSalesPropertyMetadata, value);
            }
        }
        #endregion

        #region MetricDiscounts
        /// <summary>
        /// Nullable Double like MetricGrossSales. Its sign convention is not enforced by the
        /// setter, which stores whatever is assigned.
        /// </summary>
        public static EntityProperty MetricDiscountsPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, System.Nullable<Double>>("MetricDiscounts", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the MetricDiscounts property.
        /// </summary>
        public System.Nullable<Double> MetricDiscounts {
            get {
                return (System.Nullable<Double>)GetValue(MetricDiscountsPropertyMetadata);
            }
            set {
                SetValue(MetricDiscountsPropertyMetadata, value);
            }
        }
        #endregion

        #region MetricPromotions
        /// <summary>
        /// Same type and flags as MetricDiscounts. A null here propagates through any lifted sum it
        /// joins.
        /// </summary>
        public static EntityProperty MetricPromotionsPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, System.Nullable<Double>>("MetricPromotions", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the MetricPromotions property.
        /// </summary>
        public System.Nullable<Double> MetricPromotions {
            get {
                return (System.Nullable<Double>)GetValue(MetricPromotionsPropertyMetadata);
            }
            set {
                SetValue(MetricPromotionsPropertyMetadata, value);
            }
        }
        #endregion

        #region MetricShippingPromo
        /// <summary>
        /// Nullable Double with the same flags as the other Double metrics.
        /// </summary>
        public static EntityProperty MetricShippingPromoPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, System.Nullable<Double>>("MetricShippingPromo", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the MetricShippingPromo property.
        /// </summary>
        public System.Nullable<Double> MetricShippingPromo {
            get {
                return (System.Nullable<Double>)GetValue(MetricShippingPromoPropertyMetadata);
            }
            set {
                SetValue(MetricShippingPromoPropertyMetadata, value);
            }
        }
        #endregion

        #region MetricCostOfGoodSold
        /// <summary>
        /// Decimal, unlike MetricNetSales. Subtracting this from MetricNetSales needs a cast such
        /// as (decimal?)MetricNetSales, and converting a Double that is NaN or out of Decimal's
        /// range throws OverflowException.
        /// </summary>
        public static EntityProperty MetricCostOfGoodSoldPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, System.Nullable<Decimal>>("MetricCostOfGoodSold", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the MetricCostOfGoodSold property.
        /// </summary>
        public System.Nullable<Decimal> MetricCostOfGoodSold {
            get {
                return (System.Nullable<Decimal>)GetValue(MetricCostOfGoodSoldPropertyMetadata);
            }
            set {
                SetValue(MetricCostOfGoodSoldPropertyMetadata, value);
            }
        }
        #endregion

        #region MetricNetSales
        /// <summary>
        /// Nullable Double, so binary floating-point rounding applies. For example, 0.1 + 0.2
        /// compares unequal to 0.3, so compare totals with a tolerance.
        /// </summary>
        public static EntityProperty MetricNetSalesPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, System.Nullable<Double>>("MetricNetSales", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the MetricNetSales property.
        /// </summary>
        public System.Nullable<Double> MetricNetSales {
            get {
                return (System.Nullable<Double>)GetValue(MetricNetSalesPropertyMetadata);
            }
            set {
                SetValue(MetricNetSalesPropertyMetadata, value);
            }
        }
        #endregion

        #region MetricRefundAmount
        /// <summary>
        /// Int32 key column like MetricUnitSold. It holds whole numbers only, unlike the Decimal
        /// and Double metrics.
        /// </summary>
        public static EntityProperty MetricRefundAmountPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, Int32>("MetricRefundAmount", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the MetricRefundAmount property.
        /// </summary>
        [PrimaryKey]
        public Int32 MetricRefundAmount {
            get {
                return (Int32)GetValue(MetricRefundAmountPropertyMetadata);
            }
            set {
                SetValue(MetricRefundAmountPropertyMetadata, value);
            }
        }
        #endregion

        #region ClosedDate
        /// <summary>
        /// ClosedDate is a non-nullable DateTime, so the getter's unboxing cast throws if no value
        /// is stored. A default-initialized value reads as DateTime.MinValue.
        /// </summary>
        public static EntityProperty ClosedDatePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, DateTime>("ClosedDate", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the ClosedDate property.
        /// </summary>
        public DateTime ClosedDate {
            get {
                return (DateTime)GetValue(ClosedDatePropertyMetadata);
            }
            set {
                SetValue(ClosedDatePropertyMetadata, value);
            }
        }
        #endregion

        #region CustomerId
        /// <summary>
        /// String counterpart to CustomerGuid, limited to 100 characters.
        /// </summary>
        public static EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("CustomerId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the CustomerId property.
        /// </summary>
        [MaxLength(100)]
        public String CustomerId {
            get {
                return (String)GetValue(CustomerIdPropertyMetadata);
            }
            set {
                SetValue(CustomerIdPropertyMetadata, value);
            }
        }
        #endregion

        #region BundleDetail
        /// <summary>
        /// Large free-text column with a MaxLength of 4000. The setter does not parse or check its
        /// content.
        /// </summary>
        public static EntityProperty BundleDetailPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, String>("BundleDetail", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the BundleDetail property.
        /// </summary>
        [MaxLength(4000)]
        public String BundleDetail {
            get {
                return (String)GetValue(BundleDetailPropertyMetadata);
            }
            set {
                SetValue(BundleDetailPropertyMetadata, value);
            }
        }
        #endregion

        #region HasBuyingPrice
        /// <summary>
        /// Non-nullable Boolean. It can only be true or false once stored, and the unboxing cast
        /// throws if the store holds null. The setters do not tie it to MetricCostOfGoodSold.
        /// </summary>
        public static EntityProperty HasBuyingPricePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, Boolean>("HasBuyingPrice", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the HasBuyingPrice property.
        /// </summary>
        public Boolean HasBuyingPrice {
            get {
                return (Boolean)GetValue(HasBuyingPricePropertyMetadata);
            }
            set {
                SetValue(HasBuyingPricePropertyMetadata, value);
            }
        }
        #endregion

        #region StoreSalesChannelId
        /// <summary>
        /// The type allows null, but the flags are false and false, like Status. Callers reading it
        /// still need to handle an empty Nullable.
        /// </summary>
        public static EntityProperty StoreSalesChannelIdPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Report_ProfitnLossSale, System.Nullable<Guid>>("StoreSalesChannelId", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Gets / sets the value of the StoreSalesChannelId property.
        /// </summary>
        public System.Nullable<Guid> StoreSalesChannelId {
            get {
                return (System.Nullable<Guid>)GetValue(StoreSalesChannelIdPropertyMetadata);
            }
            set {
                SetValue(StoreSalesChannelIdPropertyMetadata, value);
            }
        }
        #endregion

        /// <summary>
        /// The runtime runs this once, before first use of the type and after every static field
        /// initializer above. Each EntityProperty is therefore registered by the time
        /// EntityRelations.Initialize runs.
        /// </summary>
        static Report_ProfitnLossSale() {
            _Initialize();
        }

        /// <summary>
        /// internal, so other code in the assembly may call this directly in addition to the static
        /// constructor. Each call invokes EntityRelations.Initialize again.
        /// </summary>
        static internal void _Initialize() {
            // Its effect is defined elsewhere. From this file, it is only guaranteed to run after
            // this class's property registrations.
            EntityRelations.Initialize();
         
        }
        #endregion
    }
}
