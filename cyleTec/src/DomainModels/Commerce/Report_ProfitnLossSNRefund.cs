/*
 * Declares a flat record entity whose public properties hold no data themselves: each one reads
 * and writes through the inherited GetValue and SetValue, keyed by a static EntityProperty
 * registered for it with EntityMetadata. The static fields are initialised in declaration order
 * before the static constructor body runs, so every property is registered before
 * EntityRelations.Initialize is called. Four properties carry the PrimaryKey attribute and
 * together form a composite key. The string length limits and key marks are declared only as
 * attributes, and the accessors themselves do no checking.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Rows mix text labels, Guid identifiers, decimal and double amounts, an int count and a date.
    /// A maintainer adding a column needs three matching pieces: a registered field, a property
    /// whose casts use the same type, and any attributes.
    /// </summary>
    public class Report_ProfitnLossSNRefund : EntityBase
    {
        /// <summary>
        /// Each registration passes the class, the value type as generic argument and the property
        /// name as a string. The string must match the property it backs, since renaming one
        /// without the other leaves them out of step. The Boolean arguments follow a pattern across
        /// this class: the second one is true exactly for the four properties that also carry
        /// PrimaryKey.
        /// </summary>
        public static EntityProperty ProductTitlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("ProductTitle", true, false, false, "", "", null, true, false, false));
        public static EntityProperty ProductTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("ProductType", true, false, false, "", "", null, true, false, false));
        public static EntityProperty ProductTypeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, Guid?>("ProductTypeId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty VariantSKUPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("VariantSKU", true, false, false, "", "", null, true, false, false));
        public static EntityProperty VariantTitlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("VariantTitle", true, false, false, "", "", null, true, false, false));
        public static EntityProperty ItemPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, decimal?>("ItemPrice", true, false, false, "", "", null, true, false, false));
        public static EntityProperty VendorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("Vendor", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Channel is the first key field, so its second flag is true and its first is false. This
        /// matches the PrimaryKey attribute on the Channel property.
        /// </summary>
        public static EntityProperty ChannelPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("Channel", false, true, false, "", "", null, true, false, false));
        public static EntityProperty ChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("ChannelId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("Outlet", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// The registered type is non-nullable Guid, matching the (Guid) cast in the OutletId
        /// getter. Changing one of them to Guid? means changing the other too.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, Guid>("OutletId", false, true, false, "", "", null, true, false, false));
        public static EntityProperty RegisterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("Register", true, false, false, "", "", null, true, false, false));
        public static EntityProperty RegisterIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, Guid?>("RegisterId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CashierPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("Cashier", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CashierIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, Guid?>("CashierId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty OrderFulfillmentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("OrderFulfillmentStatus", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// Status, PaymentStatus, ClosedDate, HasBuyingPrice and StoreSalesChannelId are registered
        /// with all three leading flags false. They are not keys, unlike the fields whose second
        /// flag is true.
        /// </summary>
        public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("Status", false, false, false, "", "", null, true, false, false));
        public static EntityProperty PaymentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("PaymentStatus", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerGuidPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, Guid?>("CustomerGuid", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("CustomerName", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerCountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("CustomerCountry", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerCityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("CustomerCity", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerStatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("CustomerState", true, false, false, "", "", null, true, false, false));
        public static EntityProperty OrderTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("OrderType", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// The only int field, registered as non-nullable and as part of the key. Its getter
        /// unboxes straight to int.
        /// </summary>
        public static EntityProperty MetricUnitRefundedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, int>("MetricUnitRefunded", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// The gross, discount, promotion, net and refund amounts are all registered as double?.
        /// Cost of goods sold at the next registrations and ItemPrice are decimal?, so arithmetic
        /// across these columns needs an explicit conversion in C#.
        /// </summary>
        public static EntityProperty MetricGrossSalesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, double?>("MetricGrossSales", true, false, false, "", "", null, true, false, false));
        public static EntityProperty MetricDiscountsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, double?>("MetricDiscounts", true, false, false, "", "", null, true, false, false));
        public static EntityProperty MetricPromotionsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, double?>("MetricPromotions", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Registered as decimal?, unlike the neighbouring double? metrics. The getter's cast must
        /// stay decimal? to match.
        /// </summary>
        public static EntityProperty MetricCostOfGoodSoldPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, decimal?>("MetricCostOfGoodSold", true, false, false, "", "", null, true, false, false));
        public static EntityProperty MetricNetSalesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, double?>("MetricNetSales", true, false, false, "", "", null, true, false, false));
        public static EntityProperty MetricRefundAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, double?>("MetricRefundAmount", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// ClosedDate is registered as a non-nullable DateTime, so its getter has no null case to
        /// return.
        /// </summary>
        public static EntityProperty ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, System.DateTime>("ClosedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("CustomerId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty BundleDetailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, string>("BundleDetail", true, false, false, "", "", null, true, false, false));
        public static EntityProperty HasBuyingPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, bool>("HasBuyingPrice", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// StoreSalesChannelId is a Guid? like ProductTypeId and the other nullable ids, but it is
        /// registered with its first flag false rather than true.
        /// </summary>
        public static EntityProperty StoreSalesChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNRefund, Guid?>("StoreSalesChannelId", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// C# runs all the static field initialisers above, in textual order, before this body. The
        /// runtime triggers it before the first instance is created or any static member is used,
        /// so metadata registration always precedes EntityRelations.Initialize.
        /// </summary>
        static Report_ProfitnLossSNRefund()
        {
            _Initialize();
        }

        /// <summary>
        /// Internal, so code elsewhere in the assembly can also run the relation setup without
        /// touching the type's static constructor.
        /// </summary>
        internal static void _Initialize()
        {
            // Runs after all EntityProperty fields of this class exist, because the static
            // constructor calls it only once their initialisers have finished.
            EntityRelations.Initialize();
        }

        #region Properties

        /// <summary>
        /// MaxLength(500) is attribute metadata only. Neither accessor checks string length, so any
        /// limit is applied by whatever reads the attribute.
        /// </summary>
        [MaxLength(500)]
        public string ProductTitle
        {
            get
            {
                // GetValue returns an object that is cast back to string. A null from the store
                // passes through as null, and a stored non-string value would make the cast throw
                // InvalidCastException.
                return (String)GetValue(ProductTitlePropertyMetadata);
            }
            set
            {
                // The value goes to the base class store under this property's metadata key. No
                // validation or conversion happens in this setter.
                SetValue(ProductTitlePropertyMetadata, value);
            }

        }

        [MaxLength(255)]
        public string ProductType
        {
            get
            {
                return (String)GetValue(ProductTypePropertyMetadata);
            }
            set
            {
                SetValue(ProductTypePropertyMetadata, value);
            }

        }

        public Guid? ProductTypeId
        {
            get
            {
                return (Guid?)GetValue(ProductTypeIdPropertyMetadata);
            }
            set
            {
                SetValue(ProductTypeIdPropertyMetadata, value);
            }

        }

        [MaxLength(255)]
        public string VariantSKU
        {
            get
            {
                return (String)GetValue(VariantSKUPropertyMetadata);
            }
            set
            {
                SetValue(VariantSKUPropertyMetadata, value);
            }

        }

        [MaxLength(500)]
        public string VariantTitle
        {
            get
            {
                return (String)GetValue(VariantTitlePropertyMetadata);
            }
            set
            {
                SetValue(VariantTitlePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Unboxing needs the exact type, so this (decimal?) cast only works if the stored object
        /// is a boxed decimal or null. A boxed double would throw rather than convert.
        /// </summary>
        public decimal? ItemPrice
        {
            get
            {
                return (decimal?)GetValue(ItemPricePropertyMetadata);
            }
            set
            {
                SetValue(ItemPricePropertyMetadata, value);
            }

        }

        [MaxLength(255)]
        public string Vendor
        {
            get
            {
                return (String)GetValue(VendorPropertyMetadata);
            }
            set
            {
                SetValue(VendorPropertyMetadata, value);
            }

        }

        /// <summary>
        /// First of four properties carrying PrimaryKey; OutletId, OrderFulfillmentStatus and
        /// MetricUnitRefunded are the others. A row is identified by all four values together, not
        /// by Channel alone.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKey()]
        [MaxLength(20)]
        public string Channel
        {
            get
            {
                return (String)GetValue(ChannelPropertyMetadata);
            }
            set
            {
                SetValue(ChannelPropertyMetadata, value);
            }

        }

        [MaxLength(255)]
        public string ChannelId
        {
            get
            {
                return (String)GetValue(ChannelIdPropertyMetadata);
            }
            set
            {
                SetValue(ChannelIdPropertyMetadata, value);
            }

        }

        [MaxLength(200)]
        public string Outlet
        {
            get
            {
                return (String)GetValue(OutletPropertyMetadata);
            }
            set
            {
                SetValue(OutletPropertyMetadata, value);
            }

        }

        /// <summary>
        /// The getter casts straight to non-nullable Guid. If GetValue returned null here, the
        /// unboxing cast would throw NullReferenceException instead of yielding Guid.Empty.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKey()]
        public Guid OutletId
        {
            get
            {
                return (Guid)GetValue(OutletIdPropertyMetadata);
            }
            set
            {
                SetValue(OutletIdPropertyMetadata, value);
            }

        }

        [MaxLength(50)]
        public string Register
        {
            get
            {
                return (String)GetValue(RegisterPropertyMetadata);
            }
            set
            {
                SetValue(RegisterPropertyMetadata, value);
            }

        }

        public Guid? RegisterId
        {
            get
            {
                return (Guid?)GetValue(RegisterIdPropertyMetadata);
            }
            set
            {
                SetValue(RegisterIdPropertyMetadata, value);
            }

        }

        [MaxLength(401)]
        public string Cashier
        {
            get
            {
                return (String)GetValue(CashierPropertyMetadata);
            }
            set
            {
                SetValue(CashierPropertyMetadata, value);
            }

        }

        public Guid? CashierId
        {
            get
            {
                return (Guid?)GetValue(CashierIdPropertyMetadata);
            }
            set
            {
                SetValue(CashierIdPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Key part held as a string limited to 20 characters by its MaxLength attribute. Changing
        /// its value changes the key of the row.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKey()]
        [MaxLength(20)]
        public string OrderFulfillmentStatus
        {
            get
            {
                return (String)GetValue(OrderFulfillmentStatusPropertyMetadata);
            }
            set
            {
                SetValue(OrderFulfillmentStatusPropertyMetadata, value);
            }

        }

        [MaxLength(20)]
        public string Status
        {
            get
            {
                return (String)GetValue(StatusPropertyMetadata);
            }
            set
            {
                SetValue(StatusPropertyMetadata, value);
            }

        }

        [MaxLength(20)]
        public string PaymentStatus
        {
            get
            {
                return (String)GetValue(PaymentStatusPropertyMetadata);
            }
            set
            {
                SetValue(PaymentStatusPropertyMetadata, value);
            }

        }

        public Guid? CustomerGuid
        {
            get
            {
                return (Guid?)GetValue(CustomerGuidPropertyMetadata);
            }
            set
            {
                SetValue(CustomerGuidPropertyMetadata, value);
            }

        }

        [MaxLength(511)]
        public string CustomerName
        {
            get
            {
                return (String)GetValue(CustomerNamePropertyMetadata);
            }
            set
            {
                SetValue(CustomerNamePropertyMetadata, value);
            }

        }

        [MaxLength(128)]
        public string CustomerCountry
        {
            get
            {
                return (String)GetValue(CustomerCountryPropertyMetadata);
            }
            set
            {
                SetValue(CustomerCountryPropertyMetadata, value);
            }

        }

        [MaxLength(200)]
        public string CustomerCity
        {
            get
            {
                return (String)GetValue(CustomerCityPropertyMetadata);
            }
            set
            {
                SetValue(CustomerCityPropertyMetadata, value);
            }

        }

        [MaxLength(128)]
        public string CustomerState
        {
            get
            {
                return (String)GetValue(CustomerStatePropertyMetadata);
            }
            set
            {
                SetValue(CustomerStatePropertyMetadata, value);
            }

        }

        /// <summary>
        /// OrderType allows up to 4000 characters, the same limit as BundleDetail. This is far
        /// longer than the other label columns.
        /// </summary>
        [MaxLength(4000)]
        public string OrderType
        {
            get
            {
                return (String)GetValue(OrderTypePropertyMetadata);
            }
            set
            {
                SetValue(OrderTypePropertyMetadata, value);
            }

        }

        /// <summary>
        /// A numeric count that is also part of the key. Two rows that match on Channel, OutletId
        /// and OrderFulfillmentStatus are distinguished only by this value. The int cast throws if
        /// the store holds null.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKey()]
        public int MetricUnitRefunded
        {
            get
            {
                return (int)GetValue(MetricUnitRefundedPropertyMetadata);
            }
            set
            {
                SetValue(MetricUnitRefundedPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Nullable double, so a missing amount reads back as null rather than 0. Code summing
        /// these must decide how to treat null.
        /// </summary>
        public double? MetricGrossSales
        {
            get
            {
                return (double?)GetValue(MetricGrossSalesPropertyMetadata);
            }
            set
            {
                SetValue(MetricGrossSalesPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Same double? shape as MetricGrossSales. A null read means no value was stored.
        /// </summary>
        public double? MetricDiscounts
        {
            get
            {
                return (double?)GetValue(MetricDiscountsPropertyMetadata);
            }
            set
            {
                SetValue(MetricDiscountsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Same double? shape as the other discount-style amounts. The cast fails if the stored
        /// value was boxed as decimal.
        /// </summary>
        public double? MetricPromotions
        {
            get
            {
                return (double?)GetValue(MetricPromotionsPropertyMetadata);
            }
            set
            {
                SetValue(MetricPromotionsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Decimal?, matching ItemPrice rather than the double? metrics. Subtracting it from
        /// MetricNetSales, for example, needs a cast such as (double)MetricCostOfGoodSold.Value, or
        /// the reverse.
        /// </summary>
        public decimal? MetricCostOfGoodSold
        {
            get
            {
                return (decimal?)GetValue(MetricCostOfGoodSoldPropertyMetadata);
            }
            set
            {
                SetValue(MetricCostOfGoodSoldPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Nullable double read back unchanged. This class never derives it from the other metrics,
        /// so whatever value is set is what is returned.
        /// </summary>
        public double? MetricNetSales
        {
            get
            {
                return (double?)GetValue(MetricNetSalesPropertyMetadata);
            }
            set
            {
                SetValue(MetricNetSalesPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Nullable double. Like MetricNetSales, it is stored and returned as set, with no link to
        /// MetricUnitRefunded in this class.
        /// </summary>
        public double? MetricRefundAmount
        {
            get
            {
                return (double?)GetValue(MetricRefundAmountPropertyMetadata);
            }
            set
            {
                SetValue(MetricRefundAmountPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Non-nullable DateTime unboxed from GetValue. A null stored value would throw on read, so
        /// callers relying on a default need the store to hold a DateTime.
        /// </summary>
        public System.DateTime ClosedDate
        {
            get
            {
                return (System.DateTime)GetValue(ClosedDatePropertyMetadata);
            }
            set
            {
                SetValue(ClosedDatePropertyMetadata, value);
            }

        }

        [MaxLength(100)]
        public string CustomerId
        {
            get
            {
                return (String)GetValue(CustomerIdPropertyMetadata);
            }
            set
            {
                SetValue(CustomerIdPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Free text of up to 4000 characters per its MaxLength attribute. The class does not parse
        /// it; the getter returns the raw string.
        /// </summary>
        [MaxLength(4000)]
        public string BundleDetail
        {
            get
            {
                return (String)GetValue(BundleDetailPropertyMetadata);
            }
            set
            {
                SetValue(BundleDetailPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Non-nullable bool, so the getter's unboxing cast requires a stored Boolean. A null would
        /// throw NullReferenceException.
        /// </summary>
        public bool HasBuyingPrice
        {
            get
            {
                return (bool)GetValue(HasBuyingPricePropertyMetadata);
            }
            set
            {
                SetValue(HasBuyingPricePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Nullable Guid whose registration differs from the other Guid? ids only in its first
        /// flag. Reads of a missing value return null.
        /// </summary>
        public Guid? StoreSalesChannelId
        {
            get
            {
                return (Guid?)GetValue(StoreSalesChannelIdPropertyMetadata);
            }
            set
            {
                SetValue(StoreSalesChannelIdPropertyMetadata, value);
            }

        }

        #endregion
    }
}
