using System;
using System.Xml.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Provides a strong-typed unit of data.
    /// </summary>
    public class Report_CommissionBarber : EntityBase
    {
        #region Metadata and Construction

        /// <summary>
        /// The metadata of the <see cref="OrderId" /> property.
        /// </summary>
        public static readonly EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.Guid>("OrderId", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="Channel" /> property.
        /// </summary>
        public static readonly EntityProperty ChannelPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.String>("Channel", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="ClosedDate" /> property.
        /// </summary>
        public static readonly EntityProperty ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.DateTime?>("ClosedDate", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="Outlet" /> property.
        /// </summary>
        public static readonly EntityProperty OutletPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.String>("Outlet", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="BasePrice" /> property.
        /// </summary>
        public static readonly EntityProperty BasePricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.Decimal?>("BasePrice", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="ProductName" /> property.
        /// </summary>
        public static readonly EntityProperty ProductNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.String>("ProductName", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="Name" /> property.
        /// </summary>
        public static readonly EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.String>("Name", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="SKU" /> property.
        /// </summary>
        public static readonly EntityProperty SKUPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.String>("SKU", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="ProductVariantName" /> property.
        /// </summary>
        public static readonly EntityProperty ProductVariantNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.String>("ProductVariantName", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="MetricDiscounts" /> property.
        /// </summary>
        public static readonly EntityProperty MetricDiscountsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.Decimal?>("MetricDiscounts", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="MetricGrossSales" /> property.
        /// </summary>
        public static readonly EntityProperty MetricGrossSalesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.Double?>("MetricGrossSales", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="MetricUnitsSold" /> property.
        /// </summary>
        public static readonly EntityProperty MetricUnitsSoldPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.Double?>("MetricUnitsSold", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="MetricPromotions" /> property.
        /// </summary>
        public static readonly EntityProperty MetricPromotionsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.Int32>("MetricPromotions", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="OrderDetailServerId" /> property.
        /// </summary>
        public static readonly EntityProperty OrderDetailServerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.Guid?>("OrderDetailServerId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="OrderDetailServerName" /> property.
        /// </summary>
        public static readonly EntityProperty OrderDetailServerNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.String>("OrderDetailServerName", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="OutletId" /> property.
        /// </summary>
        public static readonly EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.Guid>("OutletId", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the <see cref="ProductId" /> property.
        /// </summary>
        public static readonly EntityProperty ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_CommissionBarber, System.Guid?>("ProductId", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The static constructor runs once, before the first instance is created or any static
        /// member is used. So relation setup is done before any row of this report is read or
        /// written.
        /// </summary>
        static Report_CommissionBarber()
        {
            // Relations are set up here rather than on each construction, so the setup is not
            // repeated for every report row.
            _Initialize();
        }

        /// <summary>
        /// The "new" modifier hides the base type's _Initialize rather than overriding it. A call
        /// made through the base type runs the base version, not this one.
        /// </summary>
        internal static new void _Initialize()
        {
            // This is the only setup this type adds on top of the metadata registrations above.
            EntityRelations.Initialize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        public System.Guid OrderId
        {
            // OrderId alone does not identify a row, since one order yields a row for each
            // combination of the other five key properties. If GetValue yields null, unboxing into
            // the non-nullable Guid throws.
            get { return (System.Guid)GetValue(OrderIdPropertyMetadata); }
            set { SetValue(OrderIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(20)]
        public System.String Channel
        {
            // Channel is part of the key and is limited to 20 characters. A longer value may fail
            // on storage or clash with another row once it is cut short.
            get { return (System.String)GetValue(ChannelPropertyMetadata); }
            set { SetValue(ChannelPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        public System.DateTime? ClosedDate
        {
            // ClosedDate is nullable, so a row may carry no closing date. Filters on date must
            // decide how to treat null.
            get { return (System.DateTime?)GetValue(ClosedDatePropertyMetadata); }
            set { SetValue(ClosedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(200)]
        public System.String Outlet
        {
            // The outlet display name is limited to 200 characters and is not part of the key.
            get { return (System.String)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        public System.Decimal? BasePrice
        {
            // BasePrice may be null. Any commission arithmetic on it has to handle the missing
            // value.
            get { return (System.Decimal?)GetValue(BasePricePropertyMetadata); }
            set { SetValue(BasePricePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        public System.String ProductName
        {
            // ProductName is a key property with no MaxLength attribute, unlike the other key
            // strings. Rows for the same order and SKU under different product names are kept
            // apart.
            get { return (System.String)GetValue(ProductNamePropertyMetadata); }
            set { SetValue(ProductNamePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
        public System.String Name
        {
            // Name is limited to 50 characters and is not part of the key.
            get { return (System.String)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public System.String SKU
        {
            // SKU is a key property limited to 255 characters. Keep it consistent with
            // ProductName, because both take part in the key.
            get { return (System.String)GetValue(SKUPropertyMetadata); }
            set { SetValue(SKUPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(500)]
        public System.String ProductVariantName
        {
            // The variant name is limited to 500 characters and may be null.
            get { return (System.String)GetValue(ProductVariantNamePropertyMetadata); }
            set { SetValue(ProductVariantNamePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        public System.Decimal? MetricDiscounts
        {
            // A null discount means no value was given, which differs from a discount of zero.
            // Treat it explicitly before summing.
            get { return (System.Decimal?)GetValue(MetricDiscountsPropertyMetadata); }
            set { SetValue(MetricDiscountsPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        public System.Double? MetricGrossSales
        {
            // Gross sales is held as Double while BasePrice and MetricDiscounts are Decimal.
            // Arithmetic that mixes them needs an explicit conversion, and the Double value can
            // carry binary rounding.
            get { return (System.Double?)GetValue(MetricGrossSalesPropertyMetadata); }
            set { SetValue(MetricGrossSalesPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        public System.Double? MetricUnitsSold
        {
            // Units sold is a nullable Double, so fractional quantities are allowed. Null means no
            // value, which differs from zero.
            get { return (System.Double?)GetValue(MetricUnitsSoldPropertyMetadata); }
            set { SetValue(MetricUnitsSoldPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        public System.Int32 MetricPromotions
        {
            // MetricPromotions is one of the six primary-key properties, together with OrderId,
            // Channel, ProductName, SKU and OutletId. Two rows that differ only in their promotion
            // count are therefore distinct rows. Because the type is a non-nullable Int32, the
            // cast fails if GetValue yields null.
            get { return (System.Int32)GetValue(MetricPromotionsPropertyMetadata); }
            set { SetValue(MetricPromotionsPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        public System.Guid? OrderDetailServerId
        {
            // OrderDetailServerId is nullable, so a line with no assigned staff member still
            // yields a row. It is not part of the key, so rows for the same key cannot be split by
            // server.
            get { return (System.Guid?)GetValue(OrderDetailServerIdPropertyMetadata); }
            set { SetValue(OrderDetailServerIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(401)]
        public System.String OrderDetailServerName
        {
            // The server name is limited to 401 characters and may be null together with
            // OrderDetailServerId.
            get { return (System.String)GetValue(OrderDetailServerNamePropertyMetadata); }
            set { SetValue(OrderDetailServerNamePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        public System.Guid OutletId
        {
            // OutletId, not the Outlet display name, is the outlet's part of the key. Rows whose
            // Outlet text is the same but whose OutletId differs stay separate. As a non-nullable
            // Guid, a null from GetValue cannot be cast.
            get { return (System.Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value of the property with the specified property metadata.
        /// </summary>
        public System.Guid? ProductId
        {
            // ProductId is nullable and is not part of the key. A row can exist without it and is
            // still identified through ProductName and SKU.
            get { return (System.Guid?)GetValue(ProductIdPropertyMetadata); }
            set { SetValue(ProductIdPropertyMetadata, value); }
        }


        #endregion
    }
}
