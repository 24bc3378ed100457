using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Represents the entity that provides the data for <c>Report_ProfitnLossRefund</c>.
    /// </summary>
    public class Report_ProfitnLossRefund : EntityBase
    {
        #region Metadata
        #region ProductTitle
        /// <summary>
        /// Provides metadata for entity property <c>ProductTitle</c>.
        /// </summary>
        public static readonly EntityProperty ProductTitlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.ProductTitle));
        #endregion

        #region ProductType
        /// <summary>
        /// Provides metadata for entity property <c>ProductType</c>.
        /// </summary>
        public static readonly EntityProperty ProductTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.ProductType));
        #endregion

        #region ProductTypeId
        /// <summary>
        /// Provides metadata for entity property <c>ProductTypeId</c>.
        /// </summary>
        public static readonly EntityProperty ProductTypeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, System.Guid?>(o => o.ProductTypeId));
        #endregion

        #region VariantSKU
        /// <summary>
        /// Provides metadata for entity property <c>VariantSKU</c>.
        /// </summary>
        public static readonly EntityProperty VariantSKUPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.VariantSKU));
        #endregion

        #region VariantTitle
        /// <summary>
        /// Provides metadata for entity property <c>VariantTitle</c>.
        /// </summary>
        public static readonly EntityProperty VariantTitlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.VariantTitle));
        #endregion

        #region ItemPrice
        /// <summary>
        /// Provides metadata for entity property <c>ItemPrice</c>.
        /// </summary>
        public static readonly EntityProperty ItemPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, decimal?>(o => o.ItemPrice));
        #endregion

        #region Vendor
        /// <summary>
        /// Provides metadata for entity property <c>Vendor</c>.
        /// </summary>
        public static readonly EntityProperty VendorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.Vendor));
        #endregion

        #region Channel
        /// <summary>
        /// Provides metadata for entity property <c>Channel</c>.
        /// </summary>
        public static readonly EntityProperty ChannelPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.Channel, false, true));
        #endregion

        #region ChannelId
        /// <summary>
        /// Provides metadata for entity property <c>ChannelId</c>.
        /// </summary>
        public static readonly EntityProperty ChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.ChannelId));
        #endregion

        #region Outlet
        /// <summary>
        /// Provides metadata for entity property <c>Outlet</c>.
        /// </summary>
        public static readonly EntityProperty OutletPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.Outlet));
        #endregion

        #region OutletId
        /// <summary>
        /// Provides metadata for entity property <c>OutletId</c>.
        /// </summary>
        public static readonly EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, System.Guid>(o => o.OutletId, false, true));
        #endregion

        #region Register
        /// <summary>
        /// Provides metadata for entity property <c>Register</c>.
        /// </summary>
        public static readonly EntityProperty RegisterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.Register));
        #endregion

        #region RegisterId
        /// <summary>
        /// Provides metadata for entity property <c>RegisterId</c>.
        /// </summary>
        public static readonly EntityProperty RegisterIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, System.Guid?>(o => o.RegisterId));
        #endregion

        #region Cashier
        /// <summary>
        /// Provides metadata for entity property <c>Cashier</c>.
        /// </summary>
        public static readonly EntityProperty CashierPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.Cashier));
        #endregion

        #region CashierId
        /// <summary>
        /// Provides metadata for entity property <c>CashierId</c>.
        /// </summary>
        public static readonly EntityProperty CashierIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, System.Guid?>(o => o.CashierId));
        #endregion

        #region OrderFulfillmentStatus
        /// <summary>
        /// Provides metadata for entity property <c>OrderFulfillmentStatus</c>.
        /// </summary>
        public static readonly EntityProperty OrderFulfillmentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.OrderFulfillmentStatus, false, true));
        #endregion

        #region Status
        /// <summary>
        /// Provides metadata for entity property <c>Status</c>.
        /// </summary>
        public static readonly EntityProperty StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.Status, false));
        #endregion

        #region PaymentStatus
        /// <summary>
        /// Provides metadata for entity property <c>PaymentStatus</c>.
        /// </summary>
        public static readonly EntityProperty PaymentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.PaymentStatus, false));
        #endregion

        #region CustomerGuid
        /// <summary>
        /// Provides metadata for entity property <c>CustomerGuid</c>.
        /// </summary>
        public static readonly EntityProperty CustomerGuidPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, System.Guid?>(o => o.CustomerGuid));
        #endregion

        #region CustomerName
        /// <summary>
        /// Provides metadata for entity property <c>CustomerName</c>.
        /// </summary>
        public static readonly EntityProperty CustomerNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.CustomerName));
        #endregion

        #region CustomerCountry
        /// <summary>
        /// Provides metadata for entity property <c>CustomerCountry</c>.
        /// </summary>
        public static readonly EntityProperty CustomerCountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.CustomerCountry));
        #endregion

        #region CustomerCity
        /// <summary>
        /// Provides metadata for entity property <c>CustomerCity</c>.
        /// </summary>
        public static readonly EntityProperty CustomerCityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.CustomerCity));
        #endregion

        #region CustomerState
        /// <summary>
        /// Provides metadata for entity property <c>CustomerState</c>.
        /// </summary>
        public static readonly EntityProperty CustomerStatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.CustomerState));
        #endregion

        #region OrderType
        /// <summary>
        /// Provides metadata for entity property <c>OrderType</c>.
        /// </summary>
        public static readonly EntityProperty OrderTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.OrderType));
        #endregion

        #region Quantity
        /// <summary>
        /// Provides metadata for entity property <c>Quantity</c>.
        /// </summary>
        public static readonly EntityProperty QuantityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, int>(o => o.Quantity, false));
        #endregion

        #region MetricUnitRefunded
        /// <summary>
        /// Provides metadata for entity property <c>MetricUnitRefunded</c>.
        /// </summary>
        public static readonly EntityProperty MetricUnitRefundedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, int>(o => o.MetricUnitRefunded, false, true));
        #endregion

        #region MetricGrossSales
        /// <summary>
        /// Provides metadata for entity property <c>MetricGrossSales</c>.
        /// </summary>
        public static readonly EntityProperty MetricGrossSalesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, double?>(o => o.MetricGrossSales));
        #endregion

        #region MetricDiscounts
        /// <summary>
        /// Provides metadata for entity property <c>MetricDiscounts</c>.
        /// </summary>
        public static readonly EntityProperty MetricDiscountsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, double?>(o => o.MetricDiscounts));
        #endregion

        #region MetricPromotions
        /// <summary>
        /// Provides metadata for entity property <c>MetricPromotions</c>.
        /// </summary>
        public static readonly EntityProperty MetricPromotionsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, double?>(o => o.MetricPromotions));
        #endregion

        #region MetricShippingPromo
        /// <summary>
        /// Provides metadata for entity property <c>MetricShippingPromo</c>.
        /// </summary>
        public static readonly EntityProperty MetricShippingPromoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, double?>(o => o.MetricShippingPromo));
        #endregion

        #region MetricCostOfGoodSold
        /// <summary>
        /// Provides metadata for entity property <c>MetricCostOfGoodSold</c>.
        /// </summary>
        public static readonly EntityProperty MetricCostOfGoodSoldPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, decimal?>(o => o.MetricCostOfGoodSold));
        #endregion

        #region MetricNetSales
        /// <summary>
        /// Provides metadata for entity property <c>MetricNetSales</c>.
        /// </summary>
        public static readonly EntityProperty MetricNetSalesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, double?>(o => o.MetricNetSales));
        #endregion

        #region MetricRefundAmount
        /// <summary>
        /// Provides metadata for entity property <c>MetricRefundAmount</c>.
        /// </summary>
        public static readonly EntityProperty MetricRefundAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, double?>(o => o.MetricRefundAmount));
        #endregion

        #region ClosedDate
        /// <summary>
        /// Provides metadata for entity property <c>ClosedDate</c>.
        /// </summary>
        public static readonly EntityProperty ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, System.DateTime>(o => o.ClosedDate, false));
        #endregion

        #region CustomerId
        /// <summary>
        /// Provides metadata for entity property <c>CustomerId</c>.
        /// </summary>
        public static readonly EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.CustomerId));
        #endregion

        #region BundleDetail
        /// <summary>
        /// Provides metadata for entity property <c>BundleDetail</c>.
        /// </summary>
        public static readonly EntityProperty BundleDetailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, string>(o => o.BundleDetail));
        #endregion

        #region HasBuyingPrice
        /// <summary>
        /// Provides metadata for entity property <c>HasBuyingPrice</c>.
        /// </summary>
        public static readonly EntityProperty HasBuyingPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, bool>(o => o.HasBuyingPrice, false));
        #endregion

        #region StoreSalesChannelId
        /// <summary>
        /// Provides metadata for entity property <c>StoreSalesChannelId</c>.
        /// </summary>
        public static readonly EntityProperty StoreSalesChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossRefund, System.Guid?>(o => o.StoreSalesChannelId, false));
        #endregion

        /// <summary>
        /// C# runs the static field initializers above before this constructor body. Every
        /// EntityMetadata.Register call therefore completes before _Initialize is reached, and the
        /// order is not affected by the regions the fields sit in.
        /// </summary>
        static Report_ProfitnLossRefund()
        {
            // The static constructor runs once per application domain, before the first access to
            // any static member or the first instance creation. Initialization is thus in place
            // before any property metadata field is read through this type.
            _Initialize();
        }
        #endregion

        /// <summary>
        /// This is internal so code elsewhere in the assembly can trigger the same initialization
        /// without going through the static constructor. It only forwards to
        /// EntityRelations.Initialize.
        /// </summary>
        internal static void _Initialize()
        {
            // Any repeated call goes straight to EntityRelations.Initialize, because this method
            // holds no guard of its own.
            EntityRelations.Initialize();
        }

        #region Properties

        /// <summary>
        /// Gets or sets the value of persistent property ProductTitle.
        /// </summary>
        [MaxLength(500)]
        public string ProductTitle
        {
            get
            {
                return GetValue<string>(ProductTitlePropertyMetadata); 
            }
            set
            {
                // As with every property here, the value passes through SetValue with its
                // registered metadata. The MaxLength attribute is declared on the property, and
                // this class does not trim the string itself.
                SetValue(ProductTitlePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property ProductType.
        /// </summary>
        [MaxLength(255)]
        public string ProductType
        {
            get
            {
                return GetValue<string>(ProductTypePropertyMetadata); 
            }
            set
            {
                SetValue(ProductTypePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property ProductTypeId.
        /// </summary>
        public System.Guid? ProductTypeId
        {
            get
            {
                return GetValue<System.Guid?>(ProductTypeIdPropertyMetadata); 
            }
            set
            {
                SetValue(ProductTypeIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property VariantSKU.
        /// </summary>
        [MaxLength(255)]
        public string VariantSKU
        {
            get
            {
                return GetValue<string>(VariantSKUPropertyMetadata); 
            }
            set
            {
                SetValue(VariantSKUPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property VariantTitle.
        /// </summary>
        [MaxLength(500)]
        public string VariantTitle
        {
            get
            {
                return GetValue<string>(VariantTitlePropertyMetadata); 
            }
            set
            {
                SetValue(VariantTitlePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property ItemPrice.
        /// </summary>
        public decimal? ItemPrice
        {
            get
            {
                return GetValue<decimal?>(ItemPricePropertyMetadata); 
            }
            // ItemPrice is decimal? like the cost metric, so it can be combined with
            // MetricCostOfGoodSold without a cast. It cannot be combined with the double? metrics
            // that way, however.
            set
            {
                SetValue(ItemPricePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property Vendor.
        /// </summary>
        [MaxLength(255)]
        public string Vendor
        {
            get
            {
                return GetValue<string>(VendorPropertyMetadata); 
            }
            set
            {
                SetValue(VendorPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property Channel.
        /// </summary>
        [PrimaryKey]
        [MaxLength(20)]
        public string Channel
        {
            get
            {
                return GetValue<string>(ChannelPropertyMetadata); 
            }
            // Channel is one of four primary-key columns, together with OutletId,
            // OrderFulfillmentStatus and MetricUnitRefunded. Both the [PrimaryKey] attribute and
            // the third `true` argument in ChannelPropertyMetadata mark it. A row is identified
            // only by the combination of all four, so renaming or dropping the key flag in one
            // place and not the other leaves the two key definitions disagreeing.
            set
            {
                SetValue(ChannelPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property ChannelId.
        /// </summary>
        [MaxLength(255)]
        public string ChannelId
        {
            get
            {
                return GetValue<string>(ChannelIdPropertyMetadata); 
            }
            set
            {
                // ChannelId is a string of up to 255 characters, not a Guid, and it is not part of
                // the key even though Channel is.
                SetValue(ChannelIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property Outlet.
        /// </summary>
        [MaxLength(200)]
        public string Outlet
        {
            get
            {
                return GetValue<string>(OutletPropertyMetadata); 
            }
            set
            {
                SetValue(OutletPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property OutletId.
        /// </summary>
        [PrimaryKey]
        public System.Guid OutletId
        {
            get
            {
                return GetValue<System.Guid>(OutletIdPropertyMetadata); 
            }
            // OutletId is a non-nullable Guid and part of the composite key. Every row therefore
            // carries some outlet value, and there is no null state that could mark it as missing.
            set
            {
                SetValue(OutletIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property Register.
        /// </summary>
        [MaxLength(50)]
        public string Register
        {
            get
            {
                return GetValue<string>(RegisterPropertyMetadata); 
            }
            set
            {
                SetValue(RegisterPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property RegisterId.
        /// </summary>
        public System.Guid? RegisterId
        {
            get
            {
                return GetValue<System.Guid?>(RegisterIdPropertyMetadata); 
            }
            set
            {
                // RegisterId, CashierId, ProductTypeId and CustomerGuid are nullable Guids. Each
                // of these rows may lack the related register, cashier, product type or customer.
                SetValue(RegisterIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property Cashier.
        /// </summary>
        [MaxLength(401)]
        public string Cashier
        {
            get
            {
                return GetValue<string>(CashierPropertyMetadata); 
            }
            set
            {
                SetValue(CashierPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property CashierId.
        /// </summary>
        public System.Guid? CashierId
        {
            get
            {
                return GetValue<System.Guid?>(CashierIdPropertyMetadata); 
            }
            set
            {
                SetValue(CashierIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property OrderFulfillmentStatus.
        /// </summary>
        [PrimaryKey]
        [MaxLength(20)]
        public string OrderFulfillmentStatus
        {
            get
            {
                return GetValue<string>(OrderFulfillmentStatusPropertyMetadata); 
            }
            // OrderFulfillmentStatus is part of the composite key, unlike Status and
            // PaymentStatus, which share its 20-character limit but are not keys. Changing the
            // fulfillment status of an existing row changes which row it is.
            set
            {
                SetValue(OrderFulfillmentStatusPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property Status.
        /// </summary>
        [MaxLength(20)]
        public string Status
        {
            get
            {
                return GetValue<string>(StatusPropertyMetadata); 
            }
            set
            {
                SetValue(StatusPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property PaymentStatus.
        /// </summary>
        [MaxLength(20)]
        public string PaymentStatus
        {
            get
            {
                return GetValue<string>(PaymentStatusPropertyMetadata); 
            }
            set
            {
                SetValue(PaymentStatusPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property CustomerGuid.
        /// </summary>
        public System.Guid? CustomerGuid
        {
            get
            {
                return GetValue<System.Guid?>(CustomerGuidPropertyMetadata); 
            }
            set
            {
                // CustomerGuid and the string CustomerId are stored independently. Setting one
                // does not populate the other.
                SetValue(CustomerGuidPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property CustomerName.
        /// </summary>
        [MaxLength(511)]
        public string CustomerName
        {
            get
            {
                return GetValue<string>(CustomerNamePropertyMetadata); 
            }
            set
            {
                SetValue(CustomerNamePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property CustomerCountry.
        /// </summary>
        [MaxLength(128)]
        public string CustomerCountry
        {
            get
            {
                return GetValue<string>(CustomerCountryPropertyMetadata); 
            }
            set
            {
                SetValue(CustomerCountryPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property CustomerCity.
        /// </summary>
        [MaxLength(200)]
        public string CustomerCity
        {
            get
            {
                return GetValue<string>(CustomerCityPropertyMetadata); 
            }
            set
            {
                SetValue(CustomerCityPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property CustomerState.
        /// </summary>
        [MaxLength(128)]
        public string CustomerState
        {
            get
            {
                return GetValue<string>(CustomerStatePropertyMetadata); 
            }
            set
            {
                SetValue(CustomerStatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property OrderType.
        /// </summary>
        [MaxLength(4000)]
        public string OrderType
        {
            get
            {
                return GetValue<string>(OrderTypePropertyMetadata); 
            }
            set
            {
                SetValue(OrderTypePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property Quantity.
        /// </summary>
        public int Quantity
        {
            get
            {
                return GetValue<int>(QuantityPropertyMetadata); 
            }
            // Quantity is a non-nullable int, so no null state distinguishes an unknown quantity
            // from an explicit value. Its metadata passes only `false`, so it is not a key, unlike
            // MetricUnitRefunded.
            set
            {
                SetValue(QuantityPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property MetricUnitRefunded.
        /// </summary>
        [PrimaryKey]
        public int MetricUnitRefunded
        {
            get
            {
                return GetValue<int>(MetricUnitRefundedPropertyMetadata); 
            }
            // MetricUnitRefunded is a measure, but it is also part of the composite key. Assigning
            // a new count changes the row's identity rather than only its figure. Two rows for the
            // same channel, outlet and fulfillment status are told apart only if their
            // refunded-unit counts differ, for example 2 and 3.
            set
            {
                SetValue(MetricUnitRefundedPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property MetricGrossSales.
        /// </summary>
        public double? MetricGrossSales
        {
            get
            {
                return GetValue<double?>(MetricGrossSalesPropertyMetadata); 
            }
            set
            {
                SetValue(MetricGrossSalesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property MetricDiscounts.
        /// </summary>
        public double? MetricDiscounts
        {
            get
            {
                return GetValue<double?>(MetricDiscountsPropertyMetadata); 
            }
            set
            {
                SetValue(MetricDiscountsPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property MetricPromotions.
        /// </summary>
        public double? MetricPromotions
        {
            get
            {
                return GetValue<double?>(MetricPromotionsPropertyMetadata); 
            }
            set
            {
                SetValue(MetricPromotionsPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property MetricShippingPromo.
        /// </summary>
        public double? MetricShippingPromo
        {
            get
            {
                return GetValue<double?>(MetricShippingPromoPropertyMetadata); 
            }
            set
            {
                SetValue(MetricShippingPromoPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property MetricCostOfGoodSold.
        /// </summary>
        public decimal? MetricCostOfGoodSold
        {
            get
            {
                return GetValue<decimal?>(MetricCostOfGoodSoldPropertyMetadata); 
            }
            // MetricCostOfGoodSold is decimal?, while the sales and refund metrics are double?. C#
            // has no implicit conversion between decimal and double. A margin such as
            // MetricNetSales - MetricCostOfGoodSold needs an explicit cast: with 120.0 net and 80m
            // cost, (decimal)120.0 - 80m gives 40m.
            set
            {
                SetValue(MetricCostOfGoodSoldPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property MetricNetSales.
        /// </summary>
        public double? MetricNetSales
        {
            get
            {
                return GetValue<double?>(MetricNetSalesPropertyMetadata); 
            }
            set
            {
                // The double? metrics use lifted operators when combined. If any operand is null,
                // the result is null rather than zero. For example, MetricGrossSales 100.0 minus a
                // null MetricDiscounts yields null, so treat null explicitly before summing.
                SetValue(MetricNetSalesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property MetricRefundAmount.
        /// </summary>
        public double? MetricRefundAmount
        {
            get
            {
                return GetValue<double?>(MetricRefundAmountPropertyMetadata); 
            }
            set
            {
                // MetricRefundAmount is double?, while MetricUnitRefunded is a non-nullable int. A
                // row can therefore hold a unit count with no refund amount at all. Dividing the
                // amount by the units needs a null check and a guard for zero units.
                SetValue(MetricRefundAmountPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property ClosedDate.
        /// </summary>
        public System.DateTime ClosedDate
        {
            get
            {
                return GetValue<System.DateTime>(ClosedDatePropertyMetadata); 
            }
            // ClosedDate is a non-nullable DateTime. A row whose close time was never assigned
            // cannot be told apart by null, only by whatever value the entity holds.
            set
            {
                SetValue(ClosedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property CustomerId.
        /// </summary>
        [MaxLength(100)]
        public string CustomerId
        {
            get
            {
                return GetValue<string>(CustomerIdPropertyMetadata); 
            }
            set
            {
                SetValue(CustomerIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property BundleDetail.
        /// </summary>
        [MaxLength(4000)]
        public string BundleDetail
        {
            get
            {
                return GetValue<string>(BundleDetailPropertyMetadata); 
            }
            set
            {
                // BundleDetail and OrderType share the largest declared length here, 4000.
                // OrderType is a plain string, not an enum, so any text within that length can be
                // assigned.
                SetValue(BundleDetailPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property HasBuyingPrice.
        /// </summary>
        public bool HasBuyingPrice
        {
            get
            {
                return GetValue<bool>(HasBuyingPricePropertyMetadata); 
            }
            // HasBuyingPrice is a non-nullable bool stored separately from MetricCostOfGoodSold.
            // The shown code does not tie the two together, so a cost value and this flag can
            // disagree.
            set
            {
                SetValue(HasBuyingPricePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of persistent property StoreSalesChannelId.
        /// </summary>
        public System.Guid ? StoreSalesChannelId
        {
            get
            {
                return GetValue<System.Guid ? >(StoreSalesChannelIdPropertyMetadata); 
            }
            set
            {
                // StoreSalesChannelId is a nullable Guid kept alongside the string ChannelId and
                // the key column Channel. Setting one of them leaves the others unchanged.
                SetValue(StoreSalesChannelIdPropertyMetadata, value);
            }
        }
        
        #endregion
    }
}
