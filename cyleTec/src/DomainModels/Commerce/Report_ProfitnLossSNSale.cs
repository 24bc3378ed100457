/*
 * Defines a field-only entity for one row of a sales report. It holds no computation, only columns
 * for the product sold, where and by whom it was sold, the order's statuses, the customer, and
 * numeric sales figures. Each column pairs a public static EntityProperty, registered with
 * EntityMetadata when the type initializes, with a CLR property whose getter and setter pass that
 * metadata object to EntityBase.GetValue and SetValue. Static field initializers run before the
 * static constructor, so every registration is finished before EntityRelations.Initialize is
 * called. Five columns carry [PrimaryKey] and together form a composite key.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The class keeps no instance fields of its own, and every value is looked up through its
    /// metadata object. Adding a column therefore takes both a registered static field and a
    /// property that uses it, as each pair below does.
    /// </summary>
    public class Report_ProfitnLossSNSale : EntityBase
    {
        #region Entity Property Definitions

        /// <summary>
        /// Every registration follows one argument pattern: the property name, three flags, two
        /// empty strings, a typed default and a final true. The name string matches the C# property
        /// name in every registration here, so keep the two in step when renaming. The second flag
        /// is true on exactly the five [PrimaryKey] columns. The first flag is false on those five
        /// and on Status, PaymentStatus, ClosedDate, HasBuyingPrice and StoreSalesChannelId.
        /// </summary>
        public static EntityProperty ProductTitlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "ProductTitle", true, false, false, "", "", (string) null, true));

        [MaxLength(500)]
        public string ProductTitle
        {
            // There is no backing field, and the cast on GetValue's result must match the type
            // argument given to DataEntityProperty above, here string.
            get { return (string)GetValue(ProductTitlePropertyMetadata); }
            set { SetValue(ProductTitlePropertyMetadata, value); }
        }

        /// <summary>
        /// ProductType and ProductTypeId are registered as independent columns, so nothing in this
        /// class keeps the text and the id consistent with each other.
        /// </summary>
        public static EntityProperty ProductTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "ProductType", true, false, false, "", "", (string) null, true));

        [MaxLength(255)]
        public string ProductType
        {
            get { return (string)GetValue(ProductTypePropertyMetadata); }
            set { SetValue(ProductTypePropertyMetadata, value); }
        }

        public static EntityProperty ProductTypeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, System.Guid?>(
                  "ProductTypeId", true, false, false, "", "", (System.Guid?) null, true));

        public System.Guid? ProductTypeId
        {
            // The cast is to Guid?, so a stored null unboxes to a null Guid? without error.
            get { return (System.Guid?)GetValue(ProductTypeIdPropertyMetadata); }
            set { SetValue(ProductTypeIdPropertyMetadata, value); }
        }

        public static EntityProperty VariantSKUPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "VariantSKU", true, false, false, "", "", (string) null, true));

        [MaxLength(255)]
        public string VariantSKU
        {
            get { return (string)GetValue(VariantSKUPropertyMetadata); }
            set { SetValue(VariantSKUPropertyMetadata, value); }
        }

        public static EntityProperty VariantTitlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "VariantTitle", true, false, false, "", "", (string) null, true));

        [MaxLength(500)]
        public string VariantTitle
        {
            get { return (string)GetValue(VariantTitlePropertyMetadata); }
            set { SetValue(VariantTitlePropertyMetadata, value); }
        }

        /// <summary>
        /// ItemPrice is decimal?, while several sales metrics further down are double?. C# has no
        /// implicit conversion between double and decimal, so arithmetic that mixes them needs an
        /// explicit cast.
        /// </summary>
        public static EntityProperty ItemPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, decimal?>(
                  "ItemPrice", true, false, false, "", "", (decimal?) null, true));

        public decimal? ItemPrice
        {
            get { return (decimal?)GetValue(ItemPricePropertyMetadata); }
            set { SetValue(ItemPricePropertyMetadata, value); }
        }

        public static EntityProperty VendorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "Vendor", true, false, false, "", "", (string) null, true));

        [MaxLength(255)]
        public string Vendor
        {
            get { return (string)GetValue(VendorPropertyMetadata); }
            set { SetValue(VendorPropertyMetadata, value); }
        }

        /// <summary>
        /// Channel is the first of the five key columns; the other four are OutletId,
        /// OrderFulfillmentStatus, MetricUnitSold and MetricRefundAmount.
        /// </summary>
        public static EntityProperty ChannelPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "Channel", false, true, false, "", "", (string) null, true));

        [PrimaryKey]
        [MaxLength(20)]
        public string Channel
        {
            get { return (string)GetValue(ChannelPropertyMetadata); }
            set { SetValue(ChannelPropertyMetadata, value); }
        }

        /// <summary>
        /// ChannelId is a nullable-flagged string up to 255 characters and sits outside the key,
        /// unlike Channel, so rows sharing a ChannelId can still differ in key through Channel.
        /// </summary>
        public static EntityProperty ChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "ChannelId", true, false, false, "", "", (string) null, true));

        [MaxLength(255)]
        public string ChannelId
        {
            get { return (string)GetValue(ChannelIdPropertyMetadata); }
            set { SetValue(ChannelIdPropertyMetadata, value); }
        }

        public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "Outlet", true, false, false, "", "", (string) null, true));

        [MaxLength(200)]
        public string Outlet
        {
            get { return (string)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }

        /// <summary>
        /// OutletId is the only Guid column that is not nullable and the only Guid in the key; the
        /// other ids (ProductTypeId, RegisterId, CashierId, CustomerGuid, StoreSalesChannelId) are
        /// Guid?.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, System.Guid>(
                  "OutletId", false, true, false, "", "", (object) null, true));

        [PrimaryKey]
        public System.Guid OutletId
        {
            get { return (System.Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Register and RegisterId, like Cashier and CashierId and Outlet and OutletId, are
        /// separate columns. Setting one never updates the other.
        /// </summary>
        public static EntityProperty RegisterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "Register", true, false, false, "", "", (string) null, true));

        [MaxLength(50)]
        public string Register
        {
            get { return (string)GetValue(RegisterPropertyMetadata); }
            set { SetValue(RegisterPropertyMetadata, value); }
        }

        public static EntityProperty RegisterIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, System.Guid?>(
                  "RegisterId", true, false, false, "", "", (System.Guid?) null, true));

        public System.Guid? RegisterId
        {
            get { return (System.Guid?)GetValue(RegisterIdPropertyMetadata); }
            set { SetValue(RegisterIdPropertyMetadata, value); }
        }

        public static EntityProperty CashierPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "Cashier", true, false, false, "", "", (string) null, true));

        [MaxLength(401)]
        public string Cashier
        {
            get { return (string)GetValue(CashierPropertyMetadata); }
            set { SetValue(CashierPropertyMetadata, value); }
        }

        public static EntityProperty CashierIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, System.Guid?>(
                  "CashierId", true, false, false, "", "", (System.Guid?) null, true));

        public System.Guid? CashierId
        {
            get { return (System.Guid?)GetValue(CashierIdPropertyMetadata); }
            set { SetValue(CashierIdPropertyMetadata, value); }
        }

        /// <summary>
        /// OrderFulfillmentStatus is part of the key, while Status and PaymentStatus below are not,
        /// though all three are limited to 20 characters.
        /// </summary>
        public static EntityProperty OrderFulfillmentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "OrderFulfillmentStatus", false, true, false, "", "", (string) null, true));

        [PrimaryKey]
        [MaxLength(20)]
        public string OrderFulfillmentStatus
        {
            get { return (string)GetValue(OrderFulfillmentStatusPropertyMetadata); }
            set { SetValue(OrderFulfillmentStatusPropertyMetadata, value); }
        }

        /// <summary>
        /// Status registers with all three flags false, unlike the optional string columns above,
        /// which pass true as the first flag.
        /// </summary>
        public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "Status", false, false, false, "", "", (string) null, true));

        [MaxLength(20)]
        public string Status
        {
            get { return (string)GetValue(StatusPropertyMetadata); }
            set { SetValue(StatusPropertyMetadata, value); }
        }

        public static EntityProperty PaymentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "PaymentStatus", false, false, false, "", "", (string) null, true));

        [MaxLength(20)]
        public string PaymentStatus
        {
            get { return (string)GetValue(PaymentStatusPropertyMetadata); }
            set { SetValue(PaymentStatusPropertyMetadata, value); }
        }

        /// <summary>
        /// CustomerGuid (Guid?) and CustomerId (string, up to 100 characters, further down) are
        /// separate columns, and neither is derived from the other in this class.
        /// </summary>
        public static EntityProperty CustomerGuidPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, System.Guid?>(
                  "CustomerGuid", true, false, false, "", "", (System.Guid?) null, true));

        public System.Guid? CustomerGuid
        {
            get { return (System.Guid?)GetValue(CustomerGuidPropertyMetadata); }
            set { SetValue(CustomerGuidPropertyMetadata, value); }
        }

        public static EntityProperty CustomerNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "CustomerName", true, false, false, "", "", (string) null, true));

        [MaxLength(511)]
        public string CustomerName
        {
            get { return (string)GetValue(CustomerNamePropertyMetadata); }
            set { SetValue(CustomerNamePropertyMetadata, value); }
        }

        public static EntityProperty CustomerCountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "CustomerCountry", true, false, false, "", "", (string) null, true));

        [MaxLength(128)]
        public string CustomerCountry
        {
            get { return (string)GetValue(CustomerCountryPropertyMetadata); }
            set { SetValue(CustomerCountryPropertyMetadata, value); }
        }

        public static EntityProperty CustomerCityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "CustomerCity", true, false, false, "", "", (string) null, true));

        [MaxLength(200)]
        public string CustomerCity
        {
            get { return (string)GetValue(CustomerCityPropertyMetadata); }
            set { SetValue(CustomerCityPropertyMetadata, value); }
        }

        public static EntityProperty CustomerStatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "CustomerState", true, false, false, "", "", (string) null, true));

        [MaxLength(128)]
        public string CustomerState
        {
            get { return (string)GetValue(CustomerStatePropertyMetadata); }
            set { SetValue(CustomerStatePropertyMetadata, value); }
        }

        /// <summary>
        /// OrderType and BundleDetail allow up to 4000 characters, the largest limits in the class.
        /// </summary>
        public static EntityProperty OrderTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "OrderType", true, false, false, "", "", (string) null, true));

        [MaxLength(4000)]
        public string OrderType
        {
            get { return (string)GetValue(OrderTypePropertyMetadata); }
            set { SetValue(OrderTypePropertyMetadata, value); }
        }

        /// <summary>
        /// MetricUnitSold is a non-nullable int in the key, so the unit count takes part in row
        /// identity. Two rows equal in every other key column but holding 2 and 3 units have
        /// different keys.
        /// </summary>
        public static EntityProperty MetricUnitSoldPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, int>(
                  "MetricUnitSold", false, true, false, "", "", (object) null, true));

        [PrimaryKey]
        public int MetricUnitSold
        {
            get { return (int)GetValue(MetricUnitSoldPropertyMetadata); }
            set { SetValue(MetricUnitSoldPropertyMetadata, value); }
        }

        /// <summary>
        /// Sales-value metrics use three types. Gross sales, discounts, promotions, net sales and
        /// shipping promo are double?; cost of goods sold and item price are decimal?; the refund
        /// amount is int. For example, with MetricNetSales 120.5 and MetricCostOfGoodSold 80, the
        /// expression (decimal?)MetricNetSales - MetricCostOfGoodSold gives 40.5, and if either
        /// operand is null the lifted operator yields null.
        /// </summary>
        public static EntityProperty MetricGrossSalesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, double?>(
                  "MetricGrossSales", true, false, false, "", "", (double?) null, true));

        public double? MetricGrossSales
        {
            get { return (double?)GetValue(MetricGrossSalesPropertyMetadata); }
            set { SetValue(MetricGrossSalesPropertyMetadata, value); }
        }

        public static EntityProperty MetricDiscountsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, double?>(
                  "MetricDiscounts", true, false, false, "", "", (double?) null, true));

        public double? MetricDiscounts
        {
            get { return (double?)GetValue(MetricDiscountsPropertyMetadata); }
            set { SetValue(MetricDiscountsPropertyMetadata, value); }
        }

        public static EntityProperty MetricPromotionsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, double?>(
                  "MetricPromotions", true, false, false, "", "", (double?) null, true));

        public double? MetricPromotions
        {
            get { return (double?)GetValue(MetricPromotionsPropertyMetadata); }
            set { SetValue(MetricPromotionsPropertyMetadata, value); }
        }

        /// <summary>
        /// This is the only decimal metric, so combining it with the double? metrics needs the
        /// explicit conversion shown at MetricGrossSales.
        /// </summary>
        public static EntityProperty MetricCostOfGoodSoldPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, decimal?>(
                  "MetricCostOfGoodSold", true, false, false, "", "", (decimal?) null, true));

        public decimal? MetricCostOfGoodSold
        {
            get { return (decimal?)GetValue(MetricCostOfGoodSoldPropertyMetadata); }
            set { SetValue(MetricCostOfGoodSoldPropertyMetadata, value); }
        }

        /// <summary>
        /// Net sales is stored, not computed from gross sales, discounts and promotions, so
        /// whatever fills the row must set it consistently with those columns.
        /// </summary>
        public static EntityProperty MetricNetSalesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, double?>(
                  "MetricNetSales", true, false, false, "", "", (double?) null, true));

        public double? MetricNetSales
        {
            get { return (double?)GetValue(MetricNetSalesPropertyMetadata); }
            set { SetValue(MetricNetSalesPropertyMetadata, value); }
        }

        /// <summary>
        /// MetricRefundAmount is an int key column, so it holds only whole numbers. A refund of
        /// 12.75 would need conversion, and C#'s explicit (int) cast truncates it to 12.
        /// </summary>
        public static EntityProperty MetricRefundAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, int>(
                  "MetricRefundAmount", false, true, false, "", "", (object) null, true));

        [PrimaryKey]
        public int MetricRefundAmount
        {
            get { return (int)GetValue(MetricRefundAmountPropertyMetadata); }
            set { SetValue(MetricRefundAmountPropertyMetadata, value); }
        }

        /// <summary>
        /// ClosedDate is a non-nullable DateTime outside the key, registered with all three flags
        /// false like the status columns.
        /// </summary>
        public static EntityProperty ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, System.DateTime>(
                  "ClosedDate", false, false, false, "", "", (object) null, true));

        public System.DateTime ClosedDate
        {
            get { return (System.DateTime)GetValue(ClosedDatePropertyMetadata); }
            set { SetValue(ClosedDatePropertyMetadata, value); }
        }

        public static EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "CustomerId", true, false, false, "", "", (string) null, true));

        [MaxLength(100)]
        public string CustomerId
        {
            get { return (string)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }

        public static EntityProperty BundleDetailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, string>(
                  "BundleDetail", true, false, false, "", "", (string) null, true));

        [MaxLength(4000)]
        public string BundleDetail
        {
            get { return (string)GetValue(BundleDetailPropertyMetadata); }
            set { SetValue(BundleDetailPropertyMetadata, value); }
        }

        /// <summary>
        /// Shipping promo is another double? metric, kept separate from MetricPromotions, and
        /// nothing here adds the two together.
        /// </summary>
        public static EntityProperty MetricShippingPromoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, double?>(
                  "MetricShippingPromo", true, false, false, "", "", (double?) null, true));

        public double? MetricShippingPromo
        {
            get { return (double?)GetValue(MetricShippingPromoPropertyMetadata); }
            set { SetValue(MetricShippingPromoPropertyMetadata, value); }
        }

        /// <summary>
        /// HasBuyingPrice is a plain bool. Nothing in this class sets it from MetricCostOfGoodSold
        /// or any other column.
        /// </summary>
        public static EntityProperty HasBuyingPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, bool>(
                  "HasBuyingPrice", false, false, false, "", "", (object) null, true));

        public bool HasBuyingPrice
        {
            get { return (bool)GetValue(HasBuyingPricePropertyMetadata); }
            set { SetValue(HasBuyingPricePropertyMetadata, value); }
        }

        /// <summary>
        /// StoreSalesChannelId is Guid?, but unlike the other nullable Guids it registers with the
        /// first flag false and an (object) null default.
        /// </summary>
        public static EntityProperty StoreSalesChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_ProfitnLossSNSale, System.Guid?>(
                  "StoreSalesChannelId", false, false, false, "", "", (object) null, true));

        public System.Guid? StoreSalesChannelId
        {
            get { return (System.Guid?)GetValue(StoreSalesChannelIdPropertyMetadata); }
            set { SetValue(StoreSalesChannelIdPropertyMetadata, value); }
        }

        #endregion

        /// <summary>
        /// C# runs the static field initializers above before this body, so every
        /// EntityMetadata.Register call has finished when EntityRelations.Initialize runs. The
        /// runtime runs this constructor once, before the first instance is created or any static
        /// member is used.
        /// </summary>
        static Report_ProfitnLossSNSale()
        {
            _Initialize();
        }

        /// <summary>
        /// Being internal, this method can be called from elsewhere in the assembly. A call made
        /// before the type is initialized first triggers the static constructor, which calls this
        /// method itself, so EntityRelations.Initialize runs twice in that sequence.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
    }

}
