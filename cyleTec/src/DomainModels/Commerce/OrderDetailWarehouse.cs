/*
 * Holds one order line as a flat record of 77 values: identifiers, product and variant text,
 * customer, outlet and staff labels, tax settings, Decimal metric and cost figures, and dates. The
 * static constructor builds one DataEntityProperty for each value and passes it to
 * EntityMetadata.Register. It stores what comes back in a matching public static field, and only
 * after all of these does it call _Initialize. No property has a backing field of its own: each
 * getter passes its static metadata object to the inherited GetValue and casts the result, and
 * each setter passes the same object to SetValue. Every registration must therefore be finished
 * before any accessor runs, and C# type initialization guarantees that order.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Diagnostics;
using Intersoft.Fensalix.UI.ComponentModel;


namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// All instances share one set of static metadata objects, and each instance's data is reached
    /// only through them. Adding a value takes three matching parts: a public static field, a
    /// Register call in the static constructor that assigns that field, and a property whose getter
    /// and setter both use that same field. Every getter casts to the property's own type, so the
    /// type argument of the DataEntityProperty and the property type must match.
    /// </summary>
    public class OrderDetailWarehouse : EntityBase
    { 
            
        /// <summary>
        /// PropertyMetadata object that represents the "OrderDetailId" property.
        /// </summary>
        public static EntityProperty OrderDetailIdPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "OrderId" property.
        /// </summary>
        public static EntityProperty OrderIdPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ParentOrderDetailId" property.
        /// </summary>
        public static EntityProperty ParentOrderDetailIdPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ProductId" property.
        /// </summary>
        public static EntityProperty ProductIdPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ProductName" property.
        /// </summary>
        public static EntityProperty ProductNamePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ProductTitle" property.
        /// </summary>
        public static EntityProperty ProductTitlePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ItemPrice" property.
        /// </summary>
        public static EntityProperty ItemPricePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "BasePrice" property.
        /// </summary>
        public static EntityProperty BasePricePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "Quantity" property.
        /// </summary>
        public static EntityProperty QuantityPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "VariantSKU" property.
        /// </summary>
        public static EntityProperty VariantSKUPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "VariantTitle" property.
        /// </summary>
        public static EntityProperty VariantTitlePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "Barcode" property.
        /// </summary>
        public static EntityProperty BarcodePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "Vendor" property.
        /// </summary>
        public static EntityProperty VendorPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ModifierName" property.
        /// </summary>
        public static EntityProperty ModifierNamePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ModifierQuantity" property.
        /// </summary>
        public static EntityProperty ModifierQuantityPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ModifierPrice" property.
        /// </summary>
        public static EntityProperty ModifierPricePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "BundleDetail" property.
        /// </summary>
        public static EntityProperty BundleDetailPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ModifierGroupName" property.
        /// </summary>
        public static EntityProperty ModifierGroupNamePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ProductTypeId" property.
        /// </summary>
        public static EntityProperty ProductTypeIdPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ProductType" property.
        /// </summary>
        public static EntityProperty ProductTypePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "OrderReference" property.
        /// </summary>
        public static EntityProperty OrderReferencePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "Channel" property.
        /// </summary>
        public static EntityProperty ChannelPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ChannelId" property.
        /// </summary>
        public static EntityProperty ChannelIdPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "StoreSalesChannelId" property.
        /// </summary>
        public static EntityProperty StoreSalesChannelIdPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "CustomerGuid" property.
        /// </summary>
        public static EntityProperty CustomerGuidPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "CustomerId" property.
        /// </summary>
        public static EntityProperty CustomerIdPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "CustomerName" property.
        /// </summary>
        public static EntityProperty CustomerNamePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "CustomerPhone" property.
        /// </summary>
        public static EntityProperty CustomerPhonePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "CustomerEmail" property.
        /// </summary>
        public static EntityProperty CustomerEmailPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "CustomerState" property.
        /// </summary>
        public static EntityProperty CustomerStatePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "CustomerCity" property.
        /// </summary>
        public static EntityProperty CustomerCityPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "CustomerCountry" property.
        /// </summary>
        public static EntityProperty CustomerCountryPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "Status" property.
        /// </summary>
        public static EntityProperty StatusPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "PaymentStatus" property.
        /// </summary>
        public static EntityProperty PaymentStatusPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "FulfillmentStatus" property.
        /// </summary>
        public static EntityProperty FulfillmentStatusPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "OutletId" property.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "Outlet" property.
        /// </summary>
        public static EntityProperty OutletPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ServerId" property.
        /// </summary>
        public static EntityProperty ServerIdPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "Server" property.
        /// </summary>
        public static EntityProperty ServerPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "CashierId" property.
        /// </summary>
        public static EntityProperty CashierIdPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "Cashier" property.
        /// </summary>
        public static EntityProperty CashierPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "RegisterId" property.
        /// </summary>
        public static EntityProperty RegisterIdPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "Register" property.
        /// </summary>
        public static EntityProperty RegisterPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "OrderType" property.
        /// </summary>
        public static EntityProperty OrderTypePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "TaxInclusive" property.
        /// </summary>
        public static EntityProperty TaxInclusivePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "TaxRate" property.
        /// </summary>
        public static EntityProperty TaxRatePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "TaxCountry" property.
        /// </summary>
        public static EntityProperty TaxCountryPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "TaxRegion" property.
        /// </summary>
        public static EntityProperty TaxRegionPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "TaxName" property.
        /// </summary>
        public static EntityProperty TaxNamePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "PromotionCode" property.
        /// </summary>
        public static EntityProperty PromotionCodePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "DiscountCode" property.
        /// </summary>
        public static EntityProperty DiscountCodePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricGrossSales" property.
        /// </summary>
        public static EntityProperty MetricGrossSalesPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricModifierGrossSales" property.
        /// </summary>
        public static EntityProperty MetricModifierGrossSalesPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricDiscounts" property.
        /// </summary>
        public static EntityProperty MetricDiscountsPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricPromotions" property.
        /// </summary>
        public static EntityProperty MetricPromotionsPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricAdditionalCharges" property.
        /// </summary>
        public static EntityProperty MetricAdditionalChargesPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricTaxes" property.
        /// </summary>
        public static EntityProperty MetricTaxesPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricRounding" property.
        /// </summary>
        public static EntityProperty MetricRoundingPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricShipping" property.
        /// </summary>
        public static EntityProperty MetricShippingPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricAdminFee" property.
        /// </summary>
        public static EntityProperty MetricAdminFeePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricShippingPromo" property.
        /// </summary>
        public static EntityProperty MetricShippingPromoPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricUnitSold" property.
        /// </summary>
        public static EntityProperty MetricUnitSoldPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricTotalOrderTaxes" property.
        /// </summary>
        public static EntityProperty MetricTotalOrderTaxesPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "MetricTotalSalesRatio" property.
        /// </summary>
        public static EntityProperty MetricTotalSalesRatioPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "SerialNumberCostOfGoodSold" property.
        /// </summary>
        public static EntityProperty SerialNumberCostOfGoodSoldPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "FIFO" property.
        /// </summary>
        public static EntityProperty FIFOPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "LIFO" property.
        /// </summary>
        public static EntityProperty LIFOPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "AVG" property.
        /// </summary>
        public static EntityProperty AVGPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "OrderDate" property.
        /// </summary>
        public static EntityProperty OrderDatePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "FireDate" property.
        /// </summary>
        public static EntityProperty FireDatePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "DoneDate" property.
        /// </summary>
        public static EntityProperty DoneDatePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ClosedDate" property.
        /// </summary>
        public static EntityProperty ClosedDatePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "CreatedBy" property.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "CreatedDate" property.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ModifiedBy" property.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "ModifiedDate" property.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata;
            
        /// <summary>
        /// PropertyMetadata object that represents the "IsDeleted" property.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata;
          
        /// <summary>
        /// C# runs this once, before the first instance is created or any static member is used, so
        /// all 77 metadata fields are assigned before any getter or setter can read them.
        /// Statements run top to bottom, and _Initialize comes last so that anything it reaches
        /// finds every field already set. If any Register call throws, the type initializer fails
        /// and later uses of the class raise TypeInitializationException, so a faulty registration
        /// blocks the whole type rather than a single property.
        /// </summary>
        static OrderDetailWarehouse()
        {   
              // The second Boolean argument is true only in this registration and false in the
              // other 76, and OrderDetailId is also the only property marked [PrimaryKey]. The
              // first Boolean is false, as it is for the other two non-nullable Guid values,
              // OrderId and OutletId.
              OrderDetailIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Guid>("OrderDetailId", false, true, false, "", "", null, true, false, false));
              // OrderId is a non-nullable Guid registered with false for both leading flags, like
              // OutletId. Nothing in this registration marks it as unique.
              OrderIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Guid>("OrderId", false, false, false, "", "", null, true, false, false));
              // The first flag is true here. Checked across all registrations, this flag is true
              // for every Guid?, DateTime? and Nullable<Double> type and false for every Guid,
              // DateTime, Decimal, Int32 and Boolean type. For String types it varies from one
              // property to the next.
              ParentOrderDetailIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Guid?>("ParentOrderDetailId", true, false, false, "", "", null, true, false, false));
              ProductIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Guid?>("ProductId", true, false, false, "", "", null, true, false, false));
              // Twelve String registrations pass false as the first flag: ProductName,
              // ProductTitle, VariantSKU, OrderReference, Channel, Status, PaymentStatus,
              // FulfillmentStatus, Outlet, OrderType, CreatedBy and ModifiedBy. Every other String
              // registration passes true.
              ProductNamePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("ProductName", false, false, false, "", "", null, true, false, false));
              ProductTitlePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("ProductTitle", false, false, false, "", "", null, true, false, false));
              // ItemPrice and BasePrice are registered as Decimal, as is every money and metric
              // figure in this class. The only floating-point registration is TaxRate.
              ItemPricePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("ItemPrice", false, false, false, "", "", null, true, false, false));
              BasePricePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("BasePrice", false, false, false, "", "", null, true, false, false));
              // Quantity is one of two Int32 registrations, together with ModifierQuantity.
              // MetricUnitSold is registered as Decimal instead.
              QuantityPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Int32>("Quantity", false, false, false, "", "", null, true, false, false));
              VariantSKUPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("VariantSKU", false, false, false, "", "", null, true, false, false));
              // VariantTitle passes true as the first flag, while VariantSKU, registered just
              // before it, passes false.
              VariantTitlePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("VariantTitle", true, false, false, "", "", null, true, false, false));
              BarcodePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("Barcode", true, false, false, "", "", null, true, false, false));
              VendorPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("Vendor", true, false, false, "", "", null, true, false, false));
              ModifierNamePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("ModifierName", true, false, false, "", "", null, true, false, false));
              // ModifierName passes true as the first flag. Its companions ModifierQuantity
              // (Int32) and ModifierPrice (Decimal) are value types and pass false.
              ModifierQuantityPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Int32>("ModifierQuantity", false, false, false, "", "", null, true, false, false));
              ModifierPricePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("ModifierPrice", false, false, false, "", "", null, true, false, false));
              BundleDetailPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("BundleDetail", true, false, false, "", "", null, true, false, false));
              ModifierGroupNamePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("ModifierGroupName", true, false, false, "", "", null, true, false, false));
              ProductTypeIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Guid?>("ProductTypeId", true, false, false, "", "", null, true, false, false));
              ProductTypePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("ProductType", true, false, false, "", "", null, true, false, false));
              OrderReferencePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("OrderReference", false, false, false, "", "", null, true, false, false));
              ChannelPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("Channel", false, false, false, "", "", null, true, false, false));
              // ChannelId is registered as String, while StoreSalesChannelId, registered next, is
              // a Guid?. The two are therefore compared and stored as different types.
              ChannelIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("ChannelId", true, false, false, "", "", null, true, false, false));
              StoreSalesChannelIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Guid?>("StoreSalesChannelId", true, false, false, "", "", null, true, false, false));
              CustomerGuidPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Guid?>("CustomerGuid", true, false, false, "", "", null, true, false, false));
              CustomerIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("CustomerId", true, false, false, "", "", null, true, false, false));
              CustomerNamePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("CustomerName", true, false, false, "", "", null, true, false, false));
              CustomerPhonePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("CustomerPhone", true, false, false, "", "", null, true, false, false));
              CustomerEmailPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("CustomerEmail", true, false, false, "", "", null, true, false, false));
              CustomerStatePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("CustomerState", true, false, false, "", "", null, true, false, false));
              CustomerCityPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("CustomerCity", true, false, false, "", "", null, true, false, false));
              CustomerCountryPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("CustomerCountry", true, false, false, "", "", null, true, false, false));
              // The three status registrations are plain Strings with the first flag false. Their
              // allowed values are not declared here.
              StatusPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("Status", false, false, false, "", "", null, true, false, false));
              PaymentStatusPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("PaymentStatus", false, false, false, "", "", null, true, false, false));
              FulfillmentStatusPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("FulfillmentStatus", false, false, false, "", "", null, true, false, false));
              // OutletId is a non-nullable Guid with false, unlike ServerId, CashierId and
              // RegisterId below, which are Guid? with true.
              OutletIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Guid>("OutletId", false, false, false, "", "", null, true, false, false));
              OutletPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("Outlet", false, false, false, "", "", null, true, false, false));
              ServerIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Guid?>("ServerId", true, false, false, "", "", null, true, false, false));
              ServerPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("Server", true, false, false, "", "", null, true, false, false));
              CashierIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Guid?>("CashierId", true, false, false, "", "", null, true, false, false));
              CashierPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("Cashier", true, false, false, "", "", null, true, false, false));
              RegisterIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Guid?>("RegisterId", true, false, false, "", "", null, true, false, false));
              RegisterPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("Register", true, false, false, "", "", null, true, false, false));
              OrderTypePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("OrderType", false, false, false, "", "", null, true, false, false));
              TaxInclusivePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Boolean>("TaxInclusive", false, false, false, "", "", null, true, false, false));
              // TaxRate is the only Nullable<Double> registration and passes true. Every other
              // numeric value in this class is Decimal or Int32.
              TaxRatePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Nullable<Double>>("TaxRate", true, false, false, "", "", null, true, false, false));
              TaxCountryPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("TaxCountry", true, false, false, "", "", null, true, false, false));
              TaxRegionPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("TaxRegion", true, false, false, "", "", null, true, false, false));
              TaxNamePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("TaxName", true, false, false, "", "", null, true, false, false));
              PromotionCodePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("PromotionCode", true, false, false, "", "", null, true, false, false));
              DiscountCodePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("DiscountCode", true, false, false, "", "", null, true, false, false));
              // From here to MetricTotalSalesRatio come 13 consecutive Decimal registrations, all
              // passing false as the first flag. None of them is linked to another property by
              // anything in this class.
              MetricGrossSalesPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricGrossSales", false, false, false, "", "", null, true, false, false));
              MetricModifierGrossSalesPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricModifierGrossSales", false, false, false, "", "", null, true, false, false));
              MetricDiscountsPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricDiscounts", false, false, false, "", "", null, true, false, false));
              MetricPromotionsPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricPromotions", false, false, false, "", "", null, true, false, false));
              MetricAdditionalChargesPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricAdditionalCharges", false, false, false, "", "", null, true, false, false));
              MetricTaxesPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricTaxes", false, false, false, "", "", null, true, false, false));
              MetricRoundingPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricRounding", false, false, false, "", "", null, true, false, false));
              MetricShippingPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricShipping", false, false, false, "", "", null, true, false, false));
              MetricAdminFeePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricAdminFee", false, false, false, "", "", null, true, false, false));
              MetricShippingPromoPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricShippingPromo", false, false, false, "", "", null, true, false, false));
              // MetricUnitSold is registered as Decimal, so it can hold a value such as 1.5.
              // Quantity, registered as Int32, cannot.
              MetricUnitSoldPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricUnitSold", false, false, false, "", "", null, true, false, false));
              MetricTotalOrderTaxesPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricTotalOrderTaxes", false, false, false, "", "", null, true, false, false));
              MetricTotalSalesRatioPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("MetricTotalSalesRatio", false, false, false, "", "", null, true, false, false));
              // These four Decimal registrations run in sequence: SerialNumberCostOfGoodSold,
              // FIFO, LIFO, AVG. Each gets its own metadata object, so all four values are stored
              // side by side.
              SerialNumberCostOfGoodSoldPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("SerialNumberCostOfGoodSold", false, false, false, "", "", null, true, false, false));
              FIFOPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("FIFO", false, false, false, "", "", null, true, false, false));
              LIFOPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("LIFO", false, false, false, "", "", null, true, false, false));
              AVGPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Decimal>("AVG", false, false, false, "", "", null, true, false, false));
              // OrderDate and ClosedDate are non-nullable DateTime with false. FireDate and
              // DoneDate, between them, are DateTime? with true.
              OrderDatePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, DateTime>("OrderDate", false, false, false, "", "", null, true, false, false));
              FireDatePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, DateTime?>("FireDate", true, false, false, "", "", null, true, false, false));
              DoneDatePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, DateTime?>("DoneDate", true, false, false, "", "", null, true, false, false));
              // ClosedDate uses DateTime and not DateTime?, so its property can never hand null to
              // a caller, unlike FireDate and DoneDate.
              ClosedDatePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, DateTime>("ClosedDate", false, false, false, "", "", null, true, false, false));
              CreatedByPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("CreatedBy", false, false, false, "", "", null, true, false, false));
              CreatedDatePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
              ModifiedByPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
              ModifiedDatePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
              // IsDeleted is the last registration. Once it is assigned, all 77 static fields hold
              // their metadata objects.
              IsDeletedPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<OrderDetailWarehouse, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
            // This runs only after every Register call above has completed. Moving it earlier
            // would let EntityRelations.Initialize run while some metadata fields are still null.
            _Initialize();
        }

        /// <summary>
        /// Declared internal, so other code in the same assembly can call it as well. The static
        /// constructor calls it once, as its final step.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
          }
            
        /// <summary>
        /// This is the only property with [PrimaryKey], matching the one registration whose second
        /// flag is true. Its Guid type cannot hold null.
        /// </summary>
        [PrimaryKey]
        public Guid OrderDetailId
        {
            get
            {
                // This cast unboxes the object to Guid. If GetValue returned null, the unboxing
                // would throw NullReferenceException. The Guid? casts used by ParentOrderDetailId
                // and others turn null into an empty Guid? instead.
                return (Guid)GetValue(OrderDetailIdPropertyMetadata);
              }
            set
            {
                        
                // The getter and setter both use OrderDetailIdPropertyMetadata. If either one
                // pointed at a different field, reads and writes would go to different values.
                SetValue(OrderDetailIdPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// OrderId is not marked [PrimaryKey], and its setter performs no check. Nothing in this
        /// class keeps OrderId values distinct across instances.
        /// </summary>
        public Guid OrderId
        {
            get
            {
                return (Guid)GetValue(OrderIdPropertyMetadata);
              }
            set
            {
                        
                SetValue(OrderIdPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// ParentOrderDetailId has the same Guid type as the OrderDetailId key but is nullable, so
        /// it can hold another instance's key value or null. This class does not check that a
        /// referenced key exists.
        /// </summary>
        public Guid? ParentOrderDetailId
        {
            get
            {
                // Casting to Guid? turns a null object into a value whose HasValue is false.
                // Callers must test HasValue before reading .Value, or they get
                // InvalidOperationException.
                return (Guid?)GetValue(ParentOrderDetailIdPropertyMetadata);
              }
            set
            {
                        
                SetValue(ParentOrderDetailIdPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// ProductId is nullable, while ProductName and ProductTitle are registered with the first
        /// flag false. The identifier and the text are separate values and are not kept in step.
        /// </summary>
        public Guid? ProductId
        {
            get
            {
                return (Guid?)GetValue(ProductIdPropertyMetadata);
              }
            set
            {
                        
                SetValue(ProductIdPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// ProductName is declared with a limit of 200 characters, the same as ProductTitle, Outlet
        /// and CustomerCity. The setter itself neither checks nor trims, so a 250-character name is
        /// passed to SetValue unchanged.
        /// </summary>
        [MaxLength(200)]
        public String ProductName
        {
            get
            {
                // A String cast on a null object gives a null reference without throwing, so this
                // getter can return null. Callers comparing or measuring the text must allow for
                // that.
                return (String)GetValue(ProductNamePropertyMetadata);
              }
            set
            {
                        
                SetValue(ProductNamePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// ProductTitle has its own metadata object and is stored apart from ProductName, even
        /// though both share the 200-character limit. Setting one does not change the other.
        /// </summary>
        [MaxLength(200)]
        public String ProductTitle
        {
            get
            {
                return (String)GetValue(ProductTitlePropertyMetadata);
              }
            set
            {
                        
                SetValue(ProductTitlePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// ItemPrice is Decimal and works in base 10, so a price of 19.99 is held exactly. For
        /// example, 3 × 19.99m gives exactly 59.97m, whereas the same sum in double can carry a
        /// tiny binary error.
        /// </summary>
        public Decimal ItemPrice
        {
            get
            {
                return (Decimal)GetValue(ItemPricePropertyMetadata);
              }
            set
            {
                        
                SetValue(ItemPricePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// BasePrice is stored next to ItemPrice with no formula in this class linking them.
        /// Setting one leaves the other as it was.
        /// </summary>
        public Decimal BasePrice
        {
            get
            {
                return (Decimal)GetValue(BasePricePropertyMetadata);
              }
            set
            {
                        
                SetValue(BasePricePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// Quantity is Int32, with a range from -2,147,483,648 to 2,147,483,647. The setter has no
        /// sign or range check, so zero and negative counts reach SetValue as given.
        /// </summary>
        public Int32 Quantity
        {
            get
            {
                // Unboxing to Int32 needs the stored object to be a boxed Int32 exactly. A boxed
                // Int64 or Decimal of the same number would throw InvalidCastException here.
                return (Int32)GetValue(QuantityPropertyMetadata);
              }
            set
            {
                        
                SetValue(QuantityPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// VariantSKU is declared with a limit of 255 characters and is one of the String
        /// registrations whose first flag is false. Barcode and Vendor, which follow with the same
        /// limit, use true.
        /// </summary>
        [MaxLength(255)]
        public String VariantSKU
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
            
        /// <summary>
        /// VariantTitle is the only property declared with a limit of 500 characters.
        /// </summary>
        [MaxLength(500)]
        public String VariantTitle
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
        /// Barcode is held as a String and not a number, so leading zeros survive. For example,
        /// "0123" stays four characters rather than turning into 123.
        /// </summary>
        [MaxLength(255)]
        public String Barcode
        {
            get
            {
                return (String)GetValue(BarcodePropertyMetadata);
              }
            set
            {
                        
                SetValue(BarcodePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// Vendor is plain text declared at 255 characters. No link to another record is kept here.
        /// </summary>
        [MaxLength(255)]
        public String Vendor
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
        /// ModifierName has a 255-character limit and is registered with the first flag true.
        /// ModifierQuantity and ModifierPrice, which follow, are value types and cannot hold null.
        /// </summary>
        [MaxLength(255)]
        public String ModifierName
        {
            get
            {
                return (String)GetValue(ModifierNamePropertyMetadata);
              }
            set
            {
                        
                SetValue(ModifierNamePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// ModifierQuantity is a second Int32 count, separate from Quantity. Neither setter changes
        /// the other value.
        /// </summary>
        public Int32 ModifierQuantity
        {
            get
            {
                return (Int32)GetValue(ModifierQuantityPropertyMetadata);
              }
            set
            {
                        
                SetValue(ModifierQuantityPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// ModifierPrice is Decimal, like ItemPrice, so modifier and item amounts can be added
        /// without converting types. For example, 2.50m + 19.99m gives exactly 22.49m.
        /// </summary>
        public Decimal ModifierPrice
        {
            get
            {
                return (Decimal)GetValue(ModifierPricePropertyMetadata);
              }
            set
            {
                        
                SetValue(ModifierPricePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// BundleDetail is declared with 4000 characters, the largest limit in this class, which it
        /// shares only with ModifierGroupName. It is a single String, with no structure declared
        /// for what goes inside.
        /// </summary>
        [MaxLength(4000)]
        public String BundleDetail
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
        /// ModifierGroupName carries the same 4000-character limit as BundleDetail, much longer
        /// than the 255 declared for ModifierName.
        /// </summary>
        [MaxLength(4000)]
        public String ModifierGroupName
        {
            get
            {
                return (String)GetValue(ModifierGroupNamePropertyMetadata);
              }
            set
            {
                        
                SetValue(ModifierGroupNamePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// ProductTypeId is a nullable Guid paired with the ProductType text below. Each has its
        /// own metadata, and neither setter updates the other.
        /// </summary>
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
            
        /// <summary>
        /// ProductType is text declared at 255 characters and registered with the first flag true.
        /// </summary>
        [MaxLength(255)]
        public String ProductType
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
            
        /// <summary>
        /// OrderReference is declared at 50 characters and registered with false, like the three
        /// status strings.
        /// </summary>
        [MaxLength(50)]
        public String OrderReference
        {
            get
            {
                return (String)GetValue(OrderReferencePropertyMetadata);
              }
            set
            {
                        
                SetValue(OrderReferencePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// Channel is declared at only 20 characters. ChannelId, next, allows 255 and is a String
        /// rather than a Guid.
        /// </summary>
        [MaxLength(20)]
        public String Channel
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
            
        /// <summary>
        /// ChannelId is held as text, so it can store identifiers of any format up to the declared
        /// length. StoreSalesChannelId, which follows, takes only Guid values or null.
        /// </summary>
        [MaxLength(255)]
        public String ChannelId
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
            
        /// <summary>
        /// StoreSalesChannelId returns null when the stored object is null, through the Guid? cast.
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
            
        /// <summary>
        /// CustomerGuid (Guid?) and CustomerId (String, 100 characters) are two independent
        /// customer identifiers. This class does not derive one from the other.
        /// </summary>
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
            
        /// <summary>
        /// CustomerId is declared at 100 characters and registered with the first flag true, like
        /// the rest of the customer text block.
        /// </summary>
        [MaxLength(100)]
        public String CustomerId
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
        /// CustomerName is declared at 400 characters, the same limit as Server and Cashier.
        /// </summary>
        [MaxLength(400)]
        public String CustomerName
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
            
        /// <summary>
        /// CustomerPhone is declared at 20 characters and held as text, so a leading plus sign or
        /// leading zeros are kept. A 21-character value exceeds the declared limit, and the setter
        /// does not check it.
        /// </summary>
        [MaxLength(20)]
        public String CustomerPhone
        {
            get
            {
                return (String)GetValue(CustomerPhonePropertyMetadata);
              }
            set
            {
                        
                SetValue(CustomerPhonePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// CustomerEmail is declared at 255 characters. Its format is not checked here.
        /// </summary>
        [MaxLength(255)]
        public String CustomerEmail
        {
            get
            {
                return (String)GetValue(CustomerEmailPropertyMetadata);
              }
            set
            {
                        
                SetValue(CustomerEmailPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// CustomerState is declared at 128 characters, the same limit as CustomerCountry,
        /// TaxCountry and TaxRegion.
        /// </summary>
        [MaxLength(128)]
        public String CustomerState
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
        /// CustomerCity is declared at 200 characters, longer than the 128 allowed for state and
        /// country.
        /// </summary>
        [MaxLength(200)]
        public String CustomerCity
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
            
        /// <summary>
        /// CustomerCountry has a 128-character limit that matches TaxCountry, though the two are
        /// stored separately.
        /// </summary>
        [MaxLength(128)]
        public String CustomerCountry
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
            
        /// <summary>
        /// Status is a free String of up to 20 characters declared, with no enum or list of allowed
        /// values. The setter accepts any text.
        /// </summary>
        [MaxLength(20)]
        public String Status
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
            
        /// <summary>
        /// PaymentStatus follows the same pattern as Status: a 20-character String registered with
        /// false.
        /// </summary>
        [MaxLength(20)]
        public String PaymentStatus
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
            
        /// <summary>
        /// FulfillmentStatus is the third 20-character status string. Setting one status property
        /// leaves the other two unchanged.
        /// </summary>
        [MaxLength(20)]
        public String FulfillmentStatus
        {
            get
            {
                return (String)GetValue(FulfillmentStatusPropertyMetadata);
              }
            set
            {
                        
                SetValue(FulfillmentStatusPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// OutletId is a non-nullable Guid, so unboxing it in the getter requires a stored Guid.
        /// Outlet, next, holds matching text of up to 200 characters.
        /// </summary>
        public Guid OutletId
        {
            get
            {
                // As with OrderDetailId, a null from GetValue would make this unboxing throw,
                // because Guid has no null value.
                return (Guid)GetValue(OutletIdPropertyMetadata);
              }
            set
            {
                        
                SetValue(OutletIdPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// Outlet is text stored independently of OutletId. Changing one does not update the other.
        /// </summary>
        [MaxLength(200)]
        public String Outlet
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
        /// ServerId is a nullable Guid, like CashierId and RegisterId, registered with the first
        /// flag true.
        /// </summary>
        public Guid? ServerId
        {
            get
            {
                return (Guid?)GetValue(ServerIdPropertyMetadata);
              }
            set
            {
                        
                SetValue(ServerIdPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// Server is declared at 400 characters and stored apart from ServerId.
        /// </summary>
        [MaxLength(400)]
        public String Server
        {
            get
            {
                return (String)GetValue(ServerPropertyMetadata);
              }
            set
            {
                        
                SetValue(ServerPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// CashierId follows the same nullable Guid pattern as ServerId.
        /// </summary>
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
        /// Cashier is declared at 400 characters, the same as Server and CustomerName.
        /// </summary>
        [MaxLength(400)]
        public String Cashier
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
            
        /// <summary>
        /// RegisterId is a nullable Guid, and the Register text below is declared at only 50
        /// characters.
        /// </summary>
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
            
        /// <summary>
        /// Register is a 50-character label with no link to RegisterId in this class.
        /// </summary>
        [MaxLength(50)]
        public String Register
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
            
        /// <summary>
        /// OrderType is declared at 255 characters and registered with false, unlike most of the
        /// optional text fields.
        /// </summary>
        [MaxLength(255)]
        public String OrderType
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
        /// TaxInclusive is a non-nullable Boolean, so it has only the two states true and false,
        /// with no unset state.
        /// </summary>
        public Boolean TaxInclusive
        {
            get
            {
                // Unboxing to Boolean needs a stored boxed bool. A null would throw
                // NullReferenceException here.
                return (Boolean)GetValue(TaxInclusivePropertyMetadata);
              }
            set
            {
                        
                SetValue(TaxInclusivePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// TaxRate is binary floating point, not Decimal. A rate of 0.1, for example, is not held
        /// exactly. Null remains a value distinct from 0.0.
        /// </summary>
        public Nullable<Double> TaxRate
        {
            get
            {
                // The Nullable<Double> cast accepts a null object and returns a value whose
                // HasValue is false. A stored float or Decimal would throw InvalidCastException
                // instead.
                return (Nullable<Double>)GetValue(TaxRatePropertyMetadata);
              }
            set
            {
                        
                SetValue(TaxRatePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// TaxCountry is declared at 128 characters, the same as TaxRegion.
        /// </summary>
        [MaxLength(128)]
        public String TaxCountry
        {
            get
            {
                return (String)GetValue(TaxCountryPropertyMetadata);
              }
            set
            {
                        
                SetValue(TaxCountryPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// TaxRegion is stored separately from CustomerState, even though both share the
        /// 128-character limit.
        /// </summary>
        [MaxLength(128)]
        public String TaxRegion
        {
            get
            {
                return (String)GetValue(TaxRegionPropertyMetadata);
              }
            set
            {
                        
                SetValue(TaxRegionPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// TaxName is the only property declared with a limit of 1200 characters.
        /// </summary>
        [MaxLength(1200)]
        public String TaxName
        {
            get
            {
                return (String)GetValue(TaxNamePropertyMetadata);
              }
            set
            {
                        
                SetValue(TaxNamePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// PromotionCode is declared at 255 characters, with first flag true. DiscountCode, next,
        /// has the same settings.
        /// </summary>
        [MaxLength(255)]
        public String PromotionCode
        {
            get
            {
                return (String)GetValue(PromotionCodePropertyMetadata);
              }
            set
            {
                        
                SetValue(PromotionCodePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// DiscountCode is kept apart from PromotionCode. Each has its own metadata object and
        /// value.
        /// </summary>
        [MaxLength(255)]
        public String DiscountCode
        {
            get
            {
                return (String)GetValue(DiscountCodePropertyMetadata);
              }
            set
            {
                        
                SetValue(DiscountCodePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricGrossSales is a stored Decimal. No accessor computes it, so setting Quantity or
        /// ItemPrice does not change it.
        /// </summary>
        public Decimal MetricGrossSales
        {
            get
            {
                return (Decimal)GetValue(MetricGrossSalesPropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricGrossSalesPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricModifierGrossSales is kept apart from MetricGrossSales, and no code here adds one
        /// to the other.
        /// </summary>
        public Decimal MetricModifierGrossSales
        {
            get
            {
                return (Decimal)GetValue(MetricModifierGrossSalesPropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricModifierGrossSalesPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricDiscounts is a stored Decimal, with no sign rule enforced by the setter.
        /// </summary>
        public Decimal MetricDiscounts
        {
            get
            {
                return (Decimal)GetValue(MetricDiscountsPropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricDiscountsPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricPromotions is stored apart from MetricDiscounts. Each must be set on its own.
        /// </summary>
        public Decimal MetricPromotions
        {
            get
            {
                return (Decimal)GetValue(MetricPromotionsPropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricPromotionsPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricAdditionalCharges is a Decimal value the class only stores and returns.
        /// </summary>
        public Decimal MetricAdditionalCharges
        {
            get
            {
                return (Decimal)GetValue(MetricAdditionalChargesPropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricAdditionalChargesPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricTaxes sits alongside MetricTotalOrderTaxes below. No code in this class relates
        /// the two.
        /// </summary>
        public Decimal MetricTaxes
        {
            get
            {
                return (Decimal)GetValue(MetricTaxesPropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricTaxesPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricRounding is Decimal, so small adjustments such as 0.01m are held exactly.
        /// </summary>
        public Decimal MetricRounding
        {
            get
            {
                return (Decimal)GetValue(MetricRoundingPropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricRoundingPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricShipping is stored apart from MetricShippingPromo. This class computes no net
        /// amount from them.
        /// </summary>
        public Decimal MetricShipping
        {
            get
            {
                return (Decimal)GetValue(MetricShippingPropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricShippingPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricAdminFee is a Decimal set and read only through its own metadata object.
        /// </summary>
        public Decimal MetricAdminFee
        {
            get
            {
                return (Decimal)GetValue(MetricAdminFeePropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricAdminFeePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricShippingPromo is stored on its own. Subtracting it from MetricShipping, if needed,
        /// happens outside these accessors.
        /// </summary>
        public Decimal MetricShippingPromo
        {
            get
            {
                return (Decimal)GetValue(MetricShippingPromoPropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricShippingPromoPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricUnitSold is Decimal, unlike the Int32 Quantity, so values such as 0.5 fit here but
        /// not there.
        /// </summary>
        public Decimal MetricUnitSold
        {
            get
            {
                return (Decimal)GetValue(MetricUnitSoldPropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricUnitSoldPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricTotalOrderTaxes is a Decimal stored apart from MetricTaxes.
        /// </summary>
        public Decimal MetricTotalOrderTaxes
        {
            get
            {
                return (Decimal)GetValue(MetricTotalOrderTaxesPropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricTotalOrderTaxesPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// MetricTotalSalesRatio is Decimal, with about 28 significant digits. For example, 1m/3m
        /// gives 0.3333333333333333333333333333.
        /// </summary>
        public Decimal MetricTotalSalesRatio
        {
            get
            {
                return (Decimal)GetValue(MetricTotalSalesRatioPropertyMetadata);
              }
            set
            {
                        
                SetValue(MetricTotalSalesRatioPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// SerialNumberCostOfGoodSold is a Decimal cost figure stored apart from FIFO, LIFO and
        /// AVG.
        /// </summary>
        public Decimal SerialNumberCostOfGoodSold
        {
            get
            {
                return (Decimal)GetValue(SerialNumberCostOfGoodSoldPropertyMetadata);
              }
            set
            {
                        
                SetValue(SerialNumberCostOfGoodSoldPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// FIFO, LIFO and AVG are three Decimal values kept side by side. Nothing in this class
        /// picks one of them.
        /// </summary>
        public Decimal FIFO
        {
            get
            {
                return (Decimal)GetValue(FIFOPropertyMetadata);
              }
            set
            {
                        
                SetValue(FIFOPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// LIFO is set and read only through LIFOPropertyMetadata and is independent of FIFO.
        /// </summary>
        public Decimal LIFO
        {
            get
            {
                return (Decimal)GetValue(LIFOPropertyMetadata);
              }
            set
            {
                        
                SetValue(LIFOPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// AVG is the last of the three cost figures and is likewise just stored and returned.
        /// </summary>
        public Decimal AVG
        {
            get
            {
                return (Decimal)GetValue(AVGPropertyMetadata);
              }
            set
            {
                        
                SetValue(AVGPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// OrderDate is a non-nullable DateTime with no DateTimeSerialization attribute, unlike
        /// CreatedDate and ModifiedDate.
        /// </summary>
        public DateTime OrderDate
        {
            get
            {
                return (DateTime)GetValue(OrderDatePropertyMetadata);
              }
            set
            {
                        
                SetValue(OrderDatePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// FireDate is nullable, so a row can lack this date. Callers must check HasValue first.
        /// </summary>
        public DateTime? FireDate
        {
            get
            {
                return (DateTime?)GetValue(FireDatePropertyMetadata);
              }
            set
            {
                        
                SetValue(FireDatePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// DoneDate follows the same nullable DateTime pattern as FireDate.
        /// </summary>
        public DateTime? DoneDate
        {
            get
            {
                return (DateTime?)GetValue(DoneDatePropertyMetadata);
              }
            set
            {
                        
                SetValue(DoneDatePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// ClosedDate is non-nullable, unlike FireDate and DoneDate, so every read returns a
        /// concrete DateTime.
        /// </summary>
        public DateTime ClosedDate
        {
            get
            {
                return (DateTime)GetValue(ClosedDatePropertyMetadata);
              }
            set
            {
                        
                SetValue(ClosedDatePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// CreatedBy is a 255-character String registered with false, the same as ModifiedBy.
        /// </summary>
        [MaxLength(255)]
        public String CreatedBy
        {
            get
            {
                return (String)GetValue(CreatedByPropertyMetadata);
              }
            set
            {
                        
                SetValue(CreatedByPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// CreatedDate is one of exactly two properties carrying DateTimeSerialization with
        /// DateTimeKind.Utc. OrderDate and the other dates carry no such attribute.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get
            {
                return (DateTime)GetValue(CreatedDatePropertyMetadata);
              }
            set
            {
                        
                SetValue(CreatedDatePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// ModifiedBy mirrors CreatedBy: 255 characters declared, first flag false.
        /// </summary>
        [MaxLength(255)]
        public String ModifiedBy
        {
            get
            {
                return (String)GetValue(ModifiedByPropertyMetadata);
              }
            set
            {
                        
                SetValue(ModifiedByPropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// ModifiedDate is the second property marked with DateTimeKind.Utc for serialization,
        /// matching CreatedDate.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get
            {
                return (DateTime)GetValue(ModifiedDatePropertyMetadata);
              }
            set
            {
                        
                SetValue(ModifiedDatePropertyMetadata, value);
              }
        }
            
        /// <summary>
        /// IsDeleted is a plain Boolean. Its setter only calls SetValue, so setting it to true
        /// leaves the instance and all its other values unchanged.
        /// </summary>
        public Boolean IsDeleted
        {
            get
            {
                // Unboxing requires a stored boxed bool. A null here would throw, as with
                // TaxInclusive.
                return (Boolean)GetValue(IsDeletedPropertyMetadata);
              }
            set
            {
                        
                SetValue(IsDeletedPropertyMetadata, value);
              }
        }
          
      }
}
