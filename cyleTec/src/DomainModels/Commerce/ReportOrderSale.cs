using System;

using Intersoft.Fensalix;
using Intersoft.Fensalix.ChangeSetPattern;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.Query;
using Intersoft.Fensalix.DomainModels;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// One sales report row per order, stored as an entity whose values live in registered metadata
    /// slots rather than in fields. Each property reads and writes through GetValue and SetValue
    /// with its matching metadata, so a renamed property must keep the same name string in its
    /// registration.
    /// </summary>
    public class ReportOrderSale : EntityBase
    {
        #region Entity Property Members

        /// <summary>
        /// The first boolean argument follows nullability: it is true exactly where the type is
        /// nullable, so a nullable property must flip it too. The second is true only on members
        /// marked with PrimaryKey.
        /// </summary>
        public static readonly EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Guid>("OrderId", false, true, false, "", "", null, true, false, false));
        public static readonly EntityProperty ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.DateTime ? >("ClosedDate", true, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty MetricGrossSalesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Decimal ? >("MetricGrossSales", true, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty MetricDiscountsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Decimal ? >("MetricDiscounts", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Marked as part of the key like OrderId, so the key here spans several columns. Changing
        /// which members carry PrimaryKey must be matched by the second boolean in these
        /// registrations, or the two disagree.
        /// </summary>
        public static readonly EntityProperty MetricRefundsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Decimal>("MetricRefunds", false, true, false, "", "", null, true, false, false));
        public static readonly EntityProperty MetricPromotionsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Decimal ? >("MetricPromotions", true, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty MetricTaxesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Decimal>("MetricTaxes", false, true, false, "", "", null, true, false, false));
        public static readonly EntityProperty MetricAdditionalChargesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Decimal ? >("MetricAdditionalCharges", true, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty MetricShippingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Decimal>("MetricShippings", false, true, false, "", "", null, true, false, false));
        public static readonly EntityProperty MetricRoundingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Decimal>("MetricRoundings", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// Not part of the key, unlike refunds, taxes, shippings and roundings, even though it is a
        /// non-nullable decimal like them.
        /// </summary>
        public static readonly EntityProperty MetricAdminFeePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Decimal>("MetricAdminFee", false, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty MetricShippingPromoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Decimal>("MetricShippingPromo", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// The only integer registered as a key member; the order and refund counts below are not.
        /// </summary>
        public static readonly EntityProperty MetricItemQuantitiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Int32>("MetricItemQuantities", false, true, false, "", "", null, true, false, false));
        public static readonly EntityProperty MetricOrderCountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Int32>("MetricOrderCount", false, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty MetricRefundCountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Int32>("MetricRefundCount", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// A double, not a decimal like the money figures, so rates read from it carry binary
        /// rounding; mixing it with decimal amounts needs an explicit conversion.
        /// </summary>
        public static readonly EntityProperty TaxPercentagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.Double ? >("TaxPercentage", true, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty RegionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.String>("Region", true, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty CountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.String>("Country", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// A string alongside the numeric TaxPercentage; the two are stored independently and
        /// nothing here keeps them consistent.
        /// </summary>
        public static readonly EntityProperty TaxPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.String>("Tax", true, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty OrderTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportOrderSale, System.String>("OrderType", true, false, false, "", "", null, true, false, false));
        #endregion

        #region Constructors

        /// <summary>
        /// The static constructor runs once, before first use of the type, so relations are set up
        /// before any instance or static member is touched.
        /// </summary>
        static ReportOrderSale()
        {
            _Initialize();
        }

        /// <summary>
        /// Internal so other types in the assembly can trigger relation setup without going through
        /// this type's static constructor.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
        #endregion

        #region Entity Properties

        /// <summary>
        /// Part of a composite key with the metric members marked the same way; two rows with the
        /// same OrderId but different refunds, taxes, shippings, roundings or item quantities count
        /// as distinct.
        /// </summary>
        [PrimaryKey()]
        public System.Guid OrderId
        {
            get
            {
                return (System.Guid)GetValue(OrderIdPropertyMetadata);
            }
            set
            {
                SetValue(OrderIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Serialized as UTC, so local times assigned here are taken as UTC when written out. Null
        /// stands for an order with no closing date.
        /// </summary>
        [Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.DateTime ? ClosedDate
        {
            get
            {
                return (System.DateTime ? )GetValue(ClosedDatePropertyMetadata);
            }
            set
            {
                SetValue(ClosedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricGrossSales property.
        /// </summary>
        /// <value>The value of the MetricGrossSales property.</value>
        public System.Decimal ? MetricGrossSales
        {
            get
            {
                return (System.Decimal ? )GetValue(MetricGrossSalesPropertyMetadata);
            }
            set
            {
                SetValue(MetricGrossSalesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricDiscounts property.
        /// </summary>
        /// <value>The value of the MetricDiscounts property.</value>
        public System.Decimal ? MetricDiscounts
        {
            get
            {
                return (System.Decimal ? )GetValue(MetricDiscountsPropertyMetadata);
            }
            set
            {
                SetValue(MetricDiscountsPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricRefunds property.
        /// </summary>
        /// <value>The value of the MetricRefunds property.</value>
        [PrimaryKey()]
        public System.Decimal MetricRefunds
        {
            get
            {
                return (System.Decimal)GetValue(MetricRefundsPropertyMetadata);
            }
            set
            {
                SetValue(MetricRefundsPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricPromotions property.
        /// </summary>
        /// <value>The value of the MetricPromotions property.</value>
        public System.Decimal ? MetricPromotions
        {
            get
            {
                return (System.Decimal ? )GetValue(MetricPromotionsPropertyMetadata);
            }
            set
            {
                SetValue(MetricPromotionsPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricTaxes property.
        /// </summary>
        /// <value>The value of the MetricTaxes property.</value>
        [PrimaryKey()]
        public System.Decimal MetricTaxes
        {
            get
            {
                return (System.Decimal)GetValue(MetricTaxesPropertyMetadata);
            }
            set
            {
                SetValue(MetricTaxesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricAdditionalCharges property.
        /// </summary>
        /// <value>The value of the MetricAdditionalCharges property.</value>
        public System.Decimal ? MetricAdditionalCharges
        {
            get
            {
                return (System.Decimal ? )GetValue(MetricAdditionalChargesPropertyMetadata);
            }
            set
            {
                SetValue(MetricAdditionalChargesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricShippings property.
        /// </summary>
        /// <value>The value of the MetricShippings property.</value>
        [PrimaryKey()]
        public System.Decimal MetricShippings
        {
            get
            {
                return (System.Decimal)GetValue(MetricShippingsPropertyMetadata);
            }
            set
            {
                SetValue(MetricShippingsPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricRoundings property.
        /// </summary>
        /// <value>The value of the MetricRoundings property.</value>
        [PrimaryKey()]
        public System.Decimal MetricRoundings
        {
            get
            {
                return (System.Decimal)GetValue(MetricRoundingsPropertyMetadata);
            }
            set
            {
                SetValue(MetricRoundingsPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricAdminFee property.
        /// </summary>
        /// <value>The value of the MetricAdminFee property.</value>
        public System.Decimal MetricAdminFee
        {
            get
            {
                return (System.Decimal)GetValue(MetricAdminFeePropertyMetadata);
            }
            set
            {
                SetValue(MetricAdminFeePropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricShippingPromo property.
        /// </summary>
        /// <value>The value of the MetricShippingPromo property.</value>
        public System.Decimal MetricShippingPromo
        {
            get
            {
                return (System.Decimal)GetValue(MetricShippingPromoPropertyMetadata);
            }
            set
            {
                SetValue(MetricShippingPromoPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricItemQuantities property.
        /// </summary>
        /// <value>The value of the MetricItemQuantities property.</value>
        [PrimaryKey()]
        public System.Int32 MetricItemQuantities
        {
            get
            {
                return (System.Int32)GetValue(MetricItemQuantitiesPropertyMetadata);
            }
            set
            {
                SetValue(MetricItemQuantitiesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricOrderCount property.
        /// </summary>
        /// <value>The value of the MetricOrderCount property.</value>
        public System.Int32 MetricOrderCount
        {
            get
            {
                return (System.Int32)GetValue(MetricOrderCountPropertyMetadata);
            }
            set
            {
                SetValue(MetricOrderCountPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MetricRefundCount property.
        /// </summary>
        /// <value>The value of the MetricRefundCount property.</value>
        public System.Int32 MetricRefundCount
        {
            get
            {
                return (System.Int32)GetValue(MetricRefundCountPropertyMetadata);
            }
            set
            {
                SetValue(MetricRefundCountPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the TaxPercentage property.
        /// </summary>
        /// <value>The value of the TaxPercentage property.</value>
        public System.Double ? TaxPercentage
        {
            get
            {
                return (System.Double ? )GetValue(TaxPercentagePropertyMetadata);
            }
            set
            {
                SetValue(TaxPercentagePropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the Region property.
        /// </summary>
        /// <value>The value of the Region property.</value>
        [MaxLength(128)]
        public System.String Region
        {
            get
            {
                return (System.String)GetValue(RegionPropertyMetadata);
            }
            set
            {
                SetValue(RegionPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the Country property.
        /// </summary>
        /// <value>The value of the Country property.</value>
        [MaxLength(128)]
        public System.String Country
        {
            get
            {
                return (System.String)GetValue(CountryPropertyMetadata);
            }
            set
            {
                SetValue(CountryPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the Tax property.
        /// </summary>
        /// <value>The value of the Tax property.</value>
        [MaxLength(200)]
        public System.String Tax
        {
            get
            {
                return (System.String)GetValue(TaxPropertyMetadata);
            }
            set
            {
                SetValue(TaxPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the OrderType property.
        /// </summary>
        /// <value>The value of the OrderType property.</value>
        [MaxLength(200)]
        public System.String OrderType
        {
            get
            {
                return (System.String)GetValue(OrderTypePropertyMetadata);
            }
            set
            {
                SetValue(OrderTypePropertyMetadata, value);
            }
        }
        #endregion
    }
}
