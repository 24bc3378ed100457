/*
 * Declares a report row entity whose values are held by the Fensalix entity base rather than in
 * instance fields. Each public static field registers one member descriptor with EntityMetadata,
 * typed by this entity and the member's CLR type. Each property's getter and setter pass that same
 * descriptor to base GetValue and SetValue, so every descriptor and its property must stay paired.
 * All field initializers run in declaration order before the static constructor body, which then
 * sets up entity relations. Apart from that start-up step, the class only exposes properties.
 */
using System;
using Intersoft.Fensalix.ComponentModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.ValidationAttributes;
using Intersoft.Fensalix.Common;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.ServiceModel;
using Intersoft.Fensalix.Serialization;
using Intersoft.Fensalix.ServiceModel.RestClient;
using Intersoft.Fensalix.Common;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.ServiceModel;
using Intersoft.Fensalix.Serialization;
using Intersoft.Fensalix.ServiceModel.RestClient;
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Common;
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Row of the refunded product sales report, held by the Fensalix entity base. Every property
    /// stores its value through base GetValue/SetValue, keyed by the metadata object registered for
    /// it below. The row has no single identifier. Nine properties carry [PrimaryKey] and together
    /// form a composite key: OrderId, OrderDetailId, RefundedQuantity, Quantity, Channel,
    /// OrderFulfillmentStatus, RefundTotalAmount, ClosedDate and TotalTaxAmount. Two rows that
    /// agree on all nine share a key. Changing any one of them, even an amount or a quantity,
    /// changes which row the entity stands for.
    /// </summary>
    public class Report_ProductSalesRefund : EntityBase
    {
        #region class registered properties

        /// <summary>
        /// The third constructor argument is true for exactly the nine registrations whose
        /// properties carry [PrimaryKey], starting with this one, and false for all others. Of the
        /// arguments after the name, only the second and third ever vary between registrations; the
        /// rest are identical. When a member joins or leaves the key, change both this flag and the
        /// attribute on the property, or the registration and the property will disagree about key
        /// membership.
        /// </summary>
        public static EntityProperty OrderIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Guid>("OrderId", false, true, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// The second constructor argument is true here and on every other nullable or string
        /// registration except Channel, OrderFulfillmentStatus, Status and PaymentStatus, which
        /// pass false like the non-nullable value types. The type argument, here
        /// Nullable&lt;Guid&gt;, must be the same type the matching property casts to in its
        /// getter.
        /// </summary>
        public static EntityProperty CashierIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Guid>>("CashierId", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty RegisterIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Guid>>("RegisterId", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty CustomerGuidPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Guid>>("CustomerGuid", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty ProductTypeIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Guid>>("ProductTypeId", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty RefundProductIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Guid>>("RefundProductId", true, false, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// Together with OrderId this names the order line, but it does not fix the row on its own.
        /// For example, a line with Quantity 3 that is refunded once with RefundedQuantity 1 and
        /// again with RefundedQuantity 2 gives two rows whose keys differ only in RefundedQuantity.
        /// </summary>
        public static EntityProperty OrderDetailIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Guid>("OrderDetailId", false, true, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// Not part of the key, although its neighbours RefundedQuantity and Quantity are. Two rows
        /// that differ only in this value therefore share a key.
        /// </summary>
        public static EntityProperty ParentProductRefundedQuantityPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Int32>("ParentProductRefundedQuantity", false, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty RefundedQuantityPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Int32>("RefundedQuantity", false, true, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// Quantity and RefundedQuantity are both key parts. The class sets no relation between
        /// them and no range on either, so nothing here keeps RefundedQuantity at or below Quantity
        /// or keeps either value from going negative.
        /// </summary>
        public static EntityProperty QuantityPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Int32>("Quantity", false, true, false, "", "", null, true, default(bool), false));

        public static EntityProperty ProductTitlePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("ProductTitle", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty ProductTypePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("ProductType", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty VariantSKUPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("VariantSKU", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty VariantTitlePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("VariantTitle", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty ItemPricePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Decimal>>("ItemPrice", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty VendorPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Vendor", true, false, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// A string key part registered with the second argument false, like
        /// OrderFulfillmentStatus. Its property declares a 20-character limit.
        /// </summary>
        public static EntityProperty ChannelPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Channel", false, true, false, "", "", null, true, default(bool), false));

        public static EntityProperty ChannelIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("ChannelId", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty OutletPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Outlet", true, false, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// A non-nullable Guid outside the key, unlike OnlineOutletId, which is
        /// Nullable&lt;Guid&gt;. Reading it therefore depends on GetValue returning a boxed Guid.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Guid>("OutletId", false, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty RegisterPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Register", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty ServerPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Server", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty CashierPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Cashier", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty OrderFulfillmentStatusPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("OrderFulfillmentStatus", false, true, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// Status and PaymentStatus are strings registered with the second argument false, like the
        /// two string key parts, but their third argument is false, so neither belongs to the key.
        /// </summary>
        public static EntityProperty StatusPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Status", false, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty PaymentStatusPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("PaymentStatus", false, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty CustomerNamePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("CustomerName", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty CustomerCountryPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("CustomerCountry", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty CustomerCityPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("CustomerCity", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty CustomerStatePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("CustomerState", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty CustomerIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("CustomerId", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty OrderTypePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("OrderType", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty MetricNetSalesPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Double>>("MetricNetSales", true, false, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// RefundedTotalAmount is a nullable double outside the key. RefundTotalAmount, registered
        /// two lines below, is a non-nullable decimal inside the key. The names differ by two
        /// letters, so check which one a query, binding or copy refers to.
        /// </summary>
        public static EntityProperty RefundedTotalAmountPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Double>>("RefundedTotalAmount", true, false, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// This decimal amount is a key part. Two refund rows for the same order line and close
        /// date that differ only here, say 12.00 against 12.50, have different keys.
        /// </summary>
        public static EntityProperty RefundTotalAmountPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Decimal>("RefundTotalAmount", false, true, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// The whole DateTime value is a key part, time of day included. Two rows closed one second
        /// apart on the same day therefore have different keys.
        /// </summary>
        public static EntityProperty ClosedDatePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.DateTime>("ClosedDate", false, true, false, "", "", null, true, default(bool), false));

        public static EntityProperty BundleDetailPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("BundleDetail", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty PaymentByCashPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Double>>("PaymentByCash", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty PaymentByCardPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Double>>("PaymentByCard", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty OnlineOutletIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Guid>>("OnlineOutletId", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty OrderDetailServerIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Guid>>("OrderDetailServerId", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty OrderDetailServerNamePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("OrderDetailServerName", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty OnlineOutletNamePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("OnlineOutletName", true, false, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// MetricTaxes and Rate are nullable doubles outside the key, while TotalTaxAmount is a
        /// decimal inside it. C# has no implicit conversion between double and decimal, so moving a
        /// value between them needs an explicit cast.
        /// </summary>
        public static EntityProperty MetricTaxesPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Double>>("MetricTaxes", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty RatePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Double>>("Rate", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty RegionPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Region", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty CountryPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Country", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty TaxPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Tax", true, false, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// The last of the nine key registrations. A refund row whose tax total is corrected from
        /// 1.50 to 1.51 gets a different key, although no other key part changes.
        /// </summary>
        public static EntityProperty TotalTaxAmountPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Decimal>("TotalTaxAmount", false, true, false, "", "", null, true, default(bool), false));

        public static EntityProperty MessagePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Message", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty GatewayPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Gateway", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty TransactionIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Guid>>("TransactionId", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty BarcodePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Barcode", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty DiscountCodePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("DiscountCode", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty PromotionCodePropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("PromotionCode", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty AccountPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Account", true, false, false, "", "", null, true, default(bool), false));

        public static EntityProperty StoreSalesChannelIdPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.Nullable<System.Guid>>("StoreSalesChannelId", true, false, false, "", "", null, true, default(bool), false));

        /// <summary>
        /// This is the last registration. Because static field initializers run in textual order,
        /// every descriptor above exists before the static constructor body runs. A new member
        /// registered among these fields is likewise in place before relation setup.
        /// </summary>
        public static EntityProperty TagPropertyMetadata =  EntityMetadata.Register(new DataEntityProperty<Report_ProductSalesRefund, System.String>("Tag", true, false, false, "", "", null, true, default(bool), false));
        #endregion class registered properties

        /// <summary>
        /// Declaring an explicit static constructor makes the runtime run all field initializers
        /// above and then this body, once per application domain. This happens on first use of the
        /// type, whether an instance is created or any static member is accessed.
        /// </summary>
        static Report_ProductSalesRefund()
        {
            // Placed after the registrations by language rule, so relation setup runs only once
            // every descriptor of this class is registered.
            _Initialize();
        }

        /// <summary>
        /// Internal, so other code in the same assembly can call it directly. Each call invokes
        /// EntityRelations.Initialize again, and nothing in this method guards against repeated
        /// calls.
        /// </summary>
        internal static void _Initialize()
        {
            // No argument names this type. The call is the same for any caller, and the class
            // leaves the choice of which relations to set up to EntityRelations.
            EntityRelations.Initialize();
        }

        #region generic entity properties

        [PrimaryKey]
        public System.Guid OrderId
        {
            // GetValue returns an object that is unboxed straight to Guid. If that object is null,
            // the cast throws NullReferenceException. If it is a boxed value of any other type,
            // the cast throws InvalidCastException. The stored value must therefore be exactly a
            // Guid.
            get { return (System.Guid)base.GetValue(OrderIdPropertyMetadata); }
            // The setter boxes the Guid and passes it with the same descriptor the getter reads.
            // This pairing ties the property to its registration. Passing another field's
            // descriptor here would store the value under a different member.
            set { base.SetValue(OrderIdPropertyMetadata, value); }
        }

        public System.Nullable<System.Guid> CashierId
        {
            // Casting to Nullable<Guid> accepts both null and a boxed Guid, so this getter returns
            // null instead of throwing when GetValue yields null. Assigning null passes null on to
            // SetValue.
            get { return (System.Nullable<System.Guid>)base.GetValue(CashierIdPropertyMetadata); }
            set { base.SetValue(CashierIdPropertyMetadata, value); }
        }

        public System.Nullable<System.Guid> RegisterId
        {
            get { return (System.Nullable<System.Guid>)base.GetValue(RegisterIdPropertyMetadata); }
            set { base.SetValue(RegisterIdPropertyMetadata, value); }
        }

        public System.Nullable<System.Guid> CustomerGuid
        {
            get { return (System.Nullable<System.Guid>)base.GetValue(CustomerGuidPropertyMetadata); }
            set { base.SetValue(CustomerGuidPropertyMetadata, value); }
        }

        public System.Nullable<System.Guid> ProductTypeId
        {
            get { return (System.Nullable<System.Guid>)base.GetValue(ProductTypeIdPropertyMetadata); }
            set { base.SetValue(ProductTypeIdPropertyMetadata, value); }
        }

        public System.Nullable<System.Guid> RefundProductId
        {
            get { return (System.Nullable<System.Guid>)base.GetValue(RefundProductIdPropertyMetadata); }
            set { base.SetValue(RefundProductIdPropertyMetadata, value); }
        }

        [PrimaryKey]
        public System.Guid OrderDetailId
        {
            get { return (System.Guid)base.GetValue(OrderDetailIdPropertyMetadata); }
            set { base.SetValue(OrderDetailIdPropertyMetadata, value); }
        }

        public System.Int32 ParentProductRefundedQuantity
        {
            // The getter unboxes to Int32. A stored value of another numeric type, such as a boxed
            // long or short, throws InvalidCastException rather than converting, even when the
            // number would fit.
            get { return (System.Int32)base.GetValue(ParentProductRefundedQuantityPropertyMetadata); }
            set { base.SetValue(ParentProductRefundedQuantityPropertyMetadata, value); }
        }

        [PrimaryKey]
        public System.Int32 RefundedQuantity
        {
            get { return (System.Int32)base.GetValue(RefundedQuantityPropertyMetadata); }
            // Setting a new value changes the key. For example, raising RefundedQuantity from 1 to
            // 2 on a loaded entity makes it stand for the row with RefundedQuantity 2 rather than
            // the one it was read as.
            set { base.SetValue(RefundedQuantityPropertyMetadata, value); }
        }

        [PrimaryKey]
        public System.Int32 Quantity
        {
            get { return (System.Int32)base.GetValue(QuantityPropertyMetadata); }
            set { base.SetValue(QuantityPropertyMetadata, value); }
        }

        /// <summary>
        /// Declares a 200-character limit through the Fensalix validation attributes. The setter
        /// does not check length itself, so any enforcement comes from the framework reading the
        /// attribute.
        /// </summary>
        [MaxLength(200)]
        public System.String ProductTitle
        {
            get { return (System.String)base.GetValue(ProductTitlePropertyMetadata); }
            set { base.SetValue(ProductTitlePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public System.String ProductType
        {
            get { return (System.String)base.GetValue(ProductTypePropertyMetadata); }
            set { base.SetValue(ProductTypePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public System.String VariantSKU
        {
            get { return (System.String)base.GetValue(VariantSKUPropertyMetadata); }
            set { base.SetValue(VariantSKUPropertyMetadata, value); }
        }

        [MaxLength(500)]
        public System.String VariantTitle
        {
            get { return (System.String)base.GetValue(VariantTitlePropertyMetadata); }
            set { base.SetValue(VariantTitlePropertyMetadata, value); }
        }

        /// <summary>
        /// ItemPrice is a nullable decimal, while MetricNetSales, the payment amounts and the tax
        /// metrics are nullable doubles. Arithmetic that mixes them needs an explicit cast. When
        /// either operand of a lifted operator is null, the result is null.
        /// </summary>
        public System.Nullable<System.Decimal> ItemPrice
        {
            get { return (System.Nullable<System.Decimal>)base.GetValue(ItemPricePropertyMetadata); }
            set { base.SetValue(ItemPricePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public System.String Vendor
        {
            get { return (System.String)base.GetValue(VendorPropertyMetadata); }
            set { base.SetValue(VendorPropertyMetadata, value); }
        }

        [PrimaryKey]
        [MaxLength(20)]
        public System.String Channel
        {
            // A reference cast passes null through, so Channel can read as null even though it is
            // a key part. Nothing in this class rejects a null or over-long value at assignment.
            get { return (System.String)base.GetValue(ChannelPropertyMetadata); }
            set { base.SetValue(ChannelPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public System.String ChannelId
        {
            get { return (System.String)base.GetValue(ChannelIdPropertyMetadata); }
            set { base.SetValue(ChannelIdPropertyMetadata, value); }
        }

        [MaxLength(200)]
        public System.String Outlet
        {
            get { return (System.String)base.GetValue(OutletPropertyMetadata); }
            set { base.SetValue(OutletPropertyMetadata, value); }
        }

        public System.Guid OutletId
        {
            // A null returned from GetValue would make this unboxing cast throw, whereas
            // OnlineOutletId would read as null in the same case.
            get { return (System.Guid)base.GetValue(OutletIdPropertyMetadata); }
            set { base.SetValue(OutletIdPropertyMetadata, value); }
        }

        [MaxLength(50)]
        public System.String Register
        {
            get { return (System.String)base.GetValue(RegisterPropertyMetadata); }
            set { base.SetValue(RegisterPropertyMetadata, value); }
        }

        /// <summary>
        /// Server and Cashier share a 401-character limit, much larger than the 50 declared for
        /// Register.
        /// </summary>
        [MaxLength(401)]
        public System.String Server
        {
            get { return (System.String)base.GetValue(ServerPropertyMetadata); }
            set { base.SetValue(ServerPropertyMetadata, value); }
        }

        [MaxLength(401)]
        public System.String Cashier
        {
            get { return (System.String)base.GetValue(CashierPropertyMetadata); }
            set { base.SetValue(CashierPropertyMetadata, value); }
        }

        [PrimaryKey]
        [MaxLength(20)]
        public System.String OrderFulfillmentStatus
        {
            // A status string inside the key, unlike Status and PaymentStatus. Updating the
            // fulfillment status of a loaded row therefore changes its key, while updating Status
            // or PaymentStatus does not.
            get { return (System.String)base.GetValue(OrderFulfillmentStatusPropertyMetadata); }
            set { base.SetValue(OrderFulfillmentStatusPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public System.String Status
        {
            get { return (System.String)base.GetValue(StatusPropertyMetadata); }
            set { base.SetValue(StatusPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public System.String PaymentStatus
        {
            get { return (System.String)base.GetValue(PaymentStatusPropertyMetadata); }
            set { base.SetValue(PaymentStatusPropertyMetadata, value); }
        }

        [MaxLength(511)]
        public System.String CustomerName
        {
            get { return (System.String)base.GetValue(CustomerNamePropertyMetadata); }
            set { base.SetValue(CustomerNamePropertyMetadata, value); }
        }

        [MaxLength(128)]
        public System.String CustomerCountry
        {
            get { return (System.String)base.GetValue(CustomerCountryPropertyMetadata); }
            set { base.SetValue(CustomerCountryPropertyMetadata, value); }
        }

        [MaxLength(200)]
        public System.String CustomerCity
        {
            get { return (System.String)base.GetValue(CustomerCityPropertyMetadata); }
            set { base.SetValue(CustomerCityPropertyMetadata, value); }
        }

        [MaxLength(128)]
        public System.String CustomerState
        {
            get { return (System.String)base.GetValue(CustomerStatePropertyMetadata); }
            set { base.SetValue(CustomerStatePropertyMetadata, value); }
        }

        [MaxLength(100)]
        public System.String CustomerId
        {
            get { return (System.String)base.GetValue(CustomerIdPropertyMetadata); }
            set { base.SetValue(CustomerIdPropertyMetadata, value); }
        }

        /// <summary>
        /// OrderType and BundleDetail declare a 4000-character limit, the largest in the class.
        /// </summary>
        [MaxLength(4000)]
        public System.String OrderType
        {
            get { return (System.String)base.GetValue(OrderTypePropertyMetadata); }
            set { base.SetValue(OrderTypePropertyMetadata, value); }
        }

        public System.Nullable<System.Double> MetricNetSales
        {
            // Doubles are binary floating point, so amounts such as 0.1 are not held exactly.
            // Totals summed from these members can differ in the last digits from totals summed
            // from the decimal members.
            get { return (System.Nullable<System.Double>)base.GetValue(MetricNetSalesPropertyMetadata); }
            set { base.SetValue(MetricNetSalesPropertyMetadata, value); }
        }

        public System.Nullable<System.Double> RefundedTotalAmount
        {
            get { return (System.Nullable<System.Double>)base.GetValue(RefundedTotalAmountPropertyMetadata); }
            set { base.SetValue(RefundedTotalAmountPropertyMetadata, value); }
        }

        [PrimaryKey]
        public System.Decimal RefundTotalAmount
        {
            // Decimal equality compares numeric value, so 10.5m and 10.50m are equal, although
            // their scale differs and ToString shows them differently.
            get { return (System.Decimal)base.GetValue(RefundTotalAmountPropertyMetadata); }
            set { base.SetValue(RefundTotalAmountPropertyMetadata, value); }
        }

        [PrimaryKey]
        public System.DateTime ClosedDate
        {
            // DateTime equality compares ticks and ignores Kind. A UTC value and a local value
            // with the same ticks are therefore equal, even though they denote different instants.
            get { return (System.DateTime)base.GetValue(ClosedDatePropertyMetadata); }
            set { base.SetValue(ClosedDatePropertyMetadata, value); }
        }

        [MaxLength(4000)]
        public System.String BundleDetail
        {
            get { return (System.String)base.GetValue(BundleDetailPropertyMetadata); }
            set { base.SetValue(BundleDetailPropertyMetadata, value); }
        }

        public System.Nullable<System.Double> PaymentByCash
        {
            // The cash and card amounts are separate nullable doubles. The class does not tie
            // their sum to RefundTotalAmount, RefundedTotalAmount or any other amount, and either
            // can be null while the other holds a value.
            get { return (System.Nullable<System.Double>)base.GetValue(PaymentByCashPropertyMetadata); }
            set { base.SetValue(PaymentByCashPropertyMetadata, value); }
        }

        public System.Nullable<System.Double> PaymentByCard
        {
            get { return (System.Nullable<System.Double>)base.GetValue(PaymentByCardPropertyMetadata); }
            set { base.SetValue(PaymentByCardPropertyMetadata, value); }
        }

        public System.Nullable<System.Guid> OnlineOutletId
        {
            get { return (System.Nullable<System.Guid>)base.GetValue(OnlineOutletIdPropertyMetadata); }
            set { base.SetValue(OnlineOutletIdPropertyMetadata, value); }
        }

        public System.Nullable<System.Guid> OrderDetailServerId
        {
            get { return (System.Nullable<System.Guid>)base.GetValue(OrderDetailServerIdPropertyMetadata); }
            set { base.SetValue(OrderDetailServerIdPropertyMetadata, value); }
        }

        [MaxLength(200)]
        public System.String OrderDetailServerName
        {
            get { return (System.String)base.GetValue(OrderDetailServerNamePropertyMetadata); }
            set { base.SetValue(OrderDetailServerNamePropertyMetadata, value); }
        }

        [MaxLength(200)]
        public System.String OnlineOutletName
        {
            get { return (System.String)base.GetValue(OnlineOutletNamePropertyMetadata); }
            set { base.SetValue(OnlineOutletNamePropertyMetadata, value); }
        }

        public System.Nullable<System.Double> MetricTaxes
        {
            get { return (System.Nullable<System.Double>)base.GetValue(MetricTaxesPropertyMetadata); }
            set { base.SetValue(MetricTaxesPropertyMetadata, value); }
        }

        public System.Nullable<System.Double> Rate
        {
            get { return (System.Nullable<System.Double>)base.GetValue(RatePropertyMetadata); }
            set { base.SetValue(RatePropertyMetadata, value); }
        }

        [MaxLength(128)]
        public System.String Region
        {
            get { return (System.String)base.GetValue(RegionPropertyMetadata); }
            set { base.SetValue(RegionPropertyMetadata, value); }
        }

        [MaxLength(128)]
        public System.String Country
        {
            get { return (System.String)base.GetValue(CountryPropertyMetadata); }
            set { base.SetValue(CountryPropertyMetadata, value); }
        }

        [MaxLength(200)]
        public System.String Tax
        {
            get { return (System.String)base.GetValue(TaxPropertyMetadata); }
            set { base.SetValue(TaxPropertyMetadata, value); }
        }

        [PrimaryKey]
        public System.Decimal TotalTaxAmount
        {
            // The getter unboxes to Decimal, so a stored double, even one equal in value, throws
            // InvalidCastException. Keep the registration's type argument and this cast both as
            // System.Decimal.
            get { return (System.Decimal)base.GetValue(TotalTaxAmountPropertyMetadata); }
            set { base.SetValue(TotalTaxAmountPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public System.String Message
        {
            get { return (System.String)base.GetValue(MessagePropertyMetadata); }
            set { base.SetValue(MessagePropertyMetadata, value); }
        }

        [MaxLength(50)]
        public System.String Gateway
        {
            get { return (System.String)base.GetValue(GatewayPropertyMetadata); }
            set { base.SetValue(GatewayPropertyMetadata, value); }
        }

        public System.Nullable<System.Guid> TransactionId
        {
            // A nullable Guid like the other optional identifiers, so a row without a transaction
            // reads as null instead of Guid.Empty.
            get { return (System.Nullable<System.Guid>)base.GetValue(TransactionIdPropertyMetadata); }
            set { base.SetValue(TransactionIdPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public System.String Barcode
        {
            get { return (System.String)base.GetValue(BarcodePropertyMetadata); }
            set { base.SetValue(BarcodePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public System.String DiscountCode
        {
            get { return (System.String)base.GetValue(DiscountCodePropertyMetadata); }
            set { base.SetValue(DiscountCodePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public System.String PromotionCode
        {
            get { return (System.String)base.GetValue(PromotionCodePropertyMetadata); }
            set { base.SetValue(PromotionCodePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public System.String Account
        {
            get { return (System.String)base.GetValue(AccountPropertyMetadata); }
            set { base.SetValue(AccountPropertyMetadata, value); }
        }

        public System.Nullable<System.Guid> StoreSalesChannelId
        {
            get { return (System.Nullable<System.Guid>)base.GetValue(StoreSalesChannelIdPropertyMetadata); }
            set { base.SetValue(StoreSalesChannelIdPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public System.String Tag
        {
            get { return (System.String)base.GetValue(TagPropertyMetadata); }
            // Every property above follows this same getter and setter pairing with its own
            // descriptor. A new member therefore needs both a registration field and a property
            // that passes that field to GetValue and SetValue.
            set { base.SetValue(TagPropertyMetadata, value); }
        }

        #endregion generic entiry property
    }
}
