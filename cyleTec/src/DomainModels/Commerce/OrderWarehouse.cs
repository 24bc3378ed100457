/*
 * Holds one flat record of decimal totals, status strings, tax details, pairs of ids and text for
 * outlet, customer, staff, register and table, and audit fields. Each column is registered once as
 * a static EntityProperty through EntityMetadata.Register. Each CLR property then reads and writes
 * through GetValue and SetValue from EntityBase, keyed by that registration, so values live in the
 * base class store rather than in backing fields. The static constructor calls _Initialize, which
 * calls EntityRelations.Initialize. C# runs every static field initializer before the static
 * constructor body, so all registrations exist before relations are set up. Nothing here computes
 * or checks values; the properties only cast and pass them through.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;


namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Because this class has an explicit static constructor, its type initializer runs before the
	/// first instance is created or any static member is touched. Code that reads a metadata field
	/// therefore always sees the registrations and the relation setup already done.
	/// </summary>
	public class OrderWarehouse : EntityBase
	{
		/// <summary>
		/// Every registration passes the property name as a string, followed by three flags, two
		/// empty strings, null and the flags true, false, false. The second flag is true only here,
		/// on OrderId, the one property marked [PrimaryKey]. The name string is kept equal to the
		/// property name so that registration and accessor refer to the same column.
		/// </summary>
		public static EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, Guid>("OrderId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// The twelve Metric fields from here on are all decimal and all register with the first
        /// flag false. The getters below unbox to decimal, so the stored object must be a boxed
        /// decimal. A boxed int or double would throw InvalidCastException on read.
        /// </summary>
        public static EntityProperty MetricGrossSalesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, decimal>("MetricGrossSales", false, false, false, "", "", null, true, false, false));
        public static EntityProperty MetricDiscountsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, decimal>("MetricDiscounts", false, false, false, "", "", null, true, false, false));
        public static EntityProperty MetricPromotionsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, decimal>("MetricPromotions", false, false, false, "", "", null, true, false, false));
        public static EntityProperty MetricAdditionalChargesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, decimal>("MetricAdditionalCharges", false, false, false, "", "", null, true, false, false));
        public static EntityProperty MetricTaxesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, decimal>("MetricTaxes", false, false, false, "", "", null, true, false, false));
        public static EntityProperty MetricRoundingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, decimal>("MetricRounding", false, false, false, "", "", null, true, false, false));
        public static EntityProperty MetricShippingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, decimal>("MetricShipping", false, false, false, "", "", null, true, false, false));
        public static EntityProperty MetricAdminFeePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, decimal>("MetricAdminFee", false, false, false, "", "", null, true, false, false));
        public static EntityProperty MetricShippingPromoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, decimal>("MetricShippingPromo", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// MetricUnitSold is typed decimal rather than an integer, so it can carry a fractional
        /// quantity such as 1.5 as well as whole counts.
        /// </summary>
        public static EntityProperty MetricUnitSoldPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, decimal>("MetricUnitSold", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// MetricTotalOrderTaxes is a separate column from MetricTaxes. Nothing in this class
        /// derives one from the other or keeps them in step.
        /// </summary>
        public static EntityProperty MetricTotalOrderTaxesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, decimal>("MetricTotalOrderTaxes", false, false, false, "", "", null, true, false, false));
        public static EntityProperty OrderReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("OrderReference", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ChannelPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("Channel", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// From here the first flag is true for ChannelId, StoreSalesChannelId, the four Tax*
        /// fields after TaxInclusive, and every registration from CustomerGuid through ClosedDate.
        /// Every Nullable&lt;T&gt; column is in that set; the rest of it are strings.
        /// </summary>
        public static EntityProperty ChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("ChannelId", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// StoreSalesChannelId is a nullable Guid kept apart from the string ChannelId; the two are
        /// not tied together in this class.
        /// </summary>
        public static EntityProperty StoreSalesChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, Nullable<Guid>>("StoreSalesChannelId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("Status", false, false, false, "", "", null, true, false, false));
        public static EntityProperty PaymentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("PaymentStatus", false, false, false, "", "", null, true, false, false));
        public static EntityProperty FulfillmentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("FulfillmentStatus", false, false, false, "", "", null, true, false, false));
        public static EntityProperty OrderTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("OrderType", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// TaxInclusive is a plain bool with the first flag false, while the other tax columns
        /// below are nullable or flagged true.
        /// </summary>
        public static EntityProperty TaxInclusivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, bool>("TaxInclusive", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// TaxRate is stored as a nullable double, not decimal like the money columns. Mixing it
        /// with the decimal totals in arithmetic needs an explicit conversion, and the double value
        /// may not be exact for rates such as 0.1.
        /// </summary>
        public static EntityProperty TaxRatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, Nullable<Double>>("TaxRate", true, false, false, "", "", null, true, false, false));
        public static EntityProperty TaxCountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("TaxCountry", true, false, false, "", "", null, true, false, false));
        public static EntityProperty TaxRegionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("TaxRegion", true, false, false, "", "", null, true, false, false));
        public static EntityProperty TaxNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("TaxName", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// OutletId is a non-nullable Guid registered with the first flag false, unlike the other
        /// id columns such as CustomerGuid or CashierId, which are nullable and flagged true.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, Guid>("OutletId", false, false, false, "", "", null, true, false, false));
        public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("Outlet", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// CustomerGuid (nullable Guid) and CustomerId (string up to 100 chars) are two independent
        /// identifier columns. Setting one does not touch the other.
        /// </summary>
        public static EntityProperty CustomerGuidPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, Nullable<Guid>>("CustomerGuid", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("CustomerId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("CustomerName", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerPhonePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("CustomerPhone", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerEmailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("CustomerEmail", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerStatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("CustomerState", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerCityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("CustomerCity", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CustomerCountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("CustomerCountry", true, false, false, "", "", null, true, false, false));
        public static EntityProperty ServerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, Nullable<Guid>>("ServerId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty ServerPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("Server", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CashierIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, Nullable<Guid>>("CashierId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CashierPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("Cashier", true, false, false, "", "", null, true, false, false));
        public static EntityProperty RegisterIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, Nullable<Guid>>("RegisterId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty RegisterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("Register", true, false, false, "", "", null, true, false, false));
        public static EntityProperty TableIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, Nullable<Guid>>("TableId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty TableNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("TableName", true, false, false, "", "", null, true, false, false));
        public static EntityProperty TableShapePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("TableShape", true, false, false, "", "", null, true, false, false));
        public static EntityProperty TableSeatsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, Nullable<Int32>>("TableSeats", true, false, false, "", "", null, true, false, false));
        public static EntityProperty NumberOfPersonPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, Nullable<Int32>>("NumberOfPerson", true, false, false, "", "", null, true, false, false));
        public static EntityProperty NumberOfPersonTextPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("NumberOfPersonText", true, false, false, "", "", null, true, false, false));
        public static EntityProperty ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, Nullable<DateTime>>("ClosedDate", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// The audit columns CreatedBy, CreatedDate, ModifiedBy, ModifiedDate and IsDeleted
        /// register with the first flag false. No code in this class assigns them, so the caller
        /// must set them.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// IsDeleted is only stored here; no member of this class reads it to hide or skip a
        /// record.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderWarehouse, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The static constructor exists to run the relation setup exactly once per type load. The
        /// field initializers above have already run by the time it executes.
        /// </summary>
        static OrderWarehouse()
        {
            // Delegates to _Initialize so the same relation setup is reachable from other code in
            // the assembly through the internal method.
            _Initialize();
        }

        /// <summary>
        /// Initializes the entity relations.
        /// </summary>
        internal static void _Initialize()
        {
			// Runs after all metadata fields are registered, because C# completes field
			// initializers before the static constructor body calls this method.
			EntityRelations.Initialize();
        }




        /// <summary>
        /// OrderId is the only property carrying [PrimaryKey], matching the only registration whose
        /// second flag is true. The getter unboxes to Guid, so the stored value must be a boxed
        /// Guid.
        /// </summary>
        [PrimaryKey]
		public Guid OrderId
		{
			get { return (Guid)GetValue(OrderIdPropertyMetadata); }
			set { SetValue(OrderIdPropertyMetadata, value); }
		}
		/// <summary>
		/// Each accessor follows the same pattern: the getter casts the object returned by
		/// GetValue, and the setter passes the value, boxed, to SetValue under the matching
		/// metadata key. A property must use its own metadata field; pointing it at another field
		/// would silently read and write that other column.
		/// </summary>
		public decimal MetricGrossSales
		{
			get { return (decimal)GetValue(MetricGrossSalesPropertyMetadata); }
			set { SetValue(MetricGrossSalesPropertyMetadata, value); }
		}
		public decimal MetricDiscounts
		{
			get { return (decimal)GetValue(MetricDiscountsPropertyMetadata); }
			set { SetValue(MetricDiscountsPropertyMetadata, value); }
		}
		public decimal MetricPromotions
		{
			get { return (decimal)GetValue(MetricPromotionsPropertyMetadata); }
			set { SetValue(MetricPromotionsPropertyMetadata, value); }
		}
		public decimal MetricAdditionalCharges
		{
			get { return (decimal)GetValue(MetricAdditionalChargesPropertyMetadata); }
			set { SetValue(MetricAdditionalChargesPropertyMetadata, value); }
		}
		public decimal MetricTaxes
		{
			get { return (decimal)GetValue(MetricTaxesPropertyMetadata); }
			set { SetValue(MetricTaxesPropertyMetadata, value); }
		}
		public decimal MetricRounding
		{
			get { return (decimal)GetValue(MetricRoundingPropertyMetadata); }
			set { SetValue(MetricRoundingPropertyMetadata, value); }
		}
		public decimal MetricShipping
		{
			get { return (decimal)GetValue(MetricShippingPropertyMetadata); }
			set { SetValue(MetricShippingPropertyMetadata, value); }
		}
		public decimal MetricAdminFee
		{
			get { return (decimal)GetValue(MetricAdminFeePropertyMetadata); }
			set { SetValue(MetricAdminFeePropertyMetadata, value); }
		}
		public decimal MetricShippingPromo
		{
			get { return (decimal)GetValue(MetricShippingPromoPropertyMetadata); }
			set { SetValue(MetricShippingPromoPropertyMetadata, value); }
		}
		/// <summary>
		/// Same decimal unboxing rule as the other Metric properties: SetValue receives a decimal
		/// here, so reads through this getter stay consistent as long as nothing else writes
		/// another numeric type under this key.
		/// </summary>
		public decimal MetricUnitSold
		{
			get { return (decimal)GetValue(MetricUnitSoldPropertyMetadata); }
			set { SetValue(MetricUnitSoldPropertyMetadata, value); }
		}
		/// <summary>
		/// Independent of MetricTaxes; assigning one leaves the other unchanged.
		/// </summary>
		public decimal MetricTotalOrderTaxes
		{
			get { return (decimal)GetValue(MetricTotalOrderTaxesPropertyMetadata); }
			set { SetValue(MetricTotalOrderTaxesPropertyMetadata, value); }
		}
		/// <summary>
		/// The [MaxLength] values on the string properties differ per column, for example 20 for
		/// Channel and the status columns, 50 here and 1200 for TaxName. The setter itself does not
		/// trim or reject longer strings.
		/// </summary>
		[MaxLength(50)]
		public string OrderReference
		{
			get { return (string)GetValue(OrderReferencePropertyMetadata); }
			set { SetValue(OrderReferencePropertyMetadata, value); }
		}
		[MaxLength(20)]
		public string Channel
		{
			get { return (string)GetValue(ChannelPropertyMetadata); }
			set { SetValue(ChannelPropertyMetadata, value); }
		}
		[MaxLength(255)]
		public string ChannelId
		{
			get { return (string)GetValue(ChannelIdPropertyMetadata); }
			set { SetValue(ChannelIdPropertyMetadata, value); }
		}
		/// <summary>
		/// The getter casts to Nullable&lt;Guid&gt;, so a stored null yields a Guid? without a
		/// value instead of throwing.
		/// </summary>
		public Nullable<Guid> StoreSalesChannelId
		{
			get { return (Nullable<Guid>)GetValue(StoreSalesChannelIdPropertyMetadata); }
			set { SetValue(StoreSalesChannelIdPropertyMetadata, value); }
		}
		[MaxLength(20)]
		public string Status
		{
			get { return (string)GetValue(StatusPropertyMetadata); }
			set { SetValue(StatusPropertyMetadata, value); }
		}
		[MaxLength(20)]
		public string PaymentStatus
		{
			get { return (string)GetValue(PaymentStatusPropertyMetadata); }
			set { SetValue(PaymentStatusPropertyMetadata, value); }
		}
		[MaxLength(20)]
		public string FulfillmentStatus
		{
			get { return (string)GetValue(FulfillmentStatusPropertyMetadata); }
			set { SetValue(FulfillmentStatusPropertyMetadata, value); }
		}
		[MaxLength(255)]
		public string OrderType
		{
			get { return (string)GetValue(OrderTypePropertyMetadata); }
			set { SetValue(OrderTypePropertyMetadata, value); }
		}
		/// <summary>
		/// Unboxing to a non-nullable bool requires a boxed bool in the store; this class assigns
		/// no default for it.
		/// </summary>
		public bool TaxInclusive
		{
			get { return (bool)GetValue(TaxInclusivePropertyMetadata); }
			set { SetValue(TaxInclusivePropertyMetadata, value); }
		}
		/// <summary>
		/// Casting to Nullable&lt;Double&gt; accepts a stored null or a boxed double. A boxed
		/// decimal or float stored under this key would throw on read.
		/// </summary>
		public Nullable<Double> TaxRate
		{
			get { return (Nullable<Double>)GetValue(TaxRatePropertyMetadata); }
			set { SetValue(TaxRatePropertyMetadata, value); }
		}
		[MaxLength(128)]
		public string TaxCountry
		{
			get { return (string)GetValue(TaxCountryPropertyMetadata); }
			set { SetValue(TaxCountryPropertyMetadata, value); }
		}
		[MaxLength(128)]
		public string TaxRegion
		{
			get { return (string)GetValue(TaxRegionPropertyMetadata); }
			set { SetValue(TaxRegionPropertyMetadata, value); }
		}
		[MaxLength(1200)]
		public string TaxName
		{
			get { return (string)GetValue(TaxNamePropertyMetadata); }
			set { SetValue(TaxNamePropertyMetadata, value); }
		}
		/// <summary>
		/// OutletId and the Outlet name (up to 200 chars) are stored separately; nothing in this
		/// class keeps the name in line with the id.
		/// </summary>
		public Guid OutletId
		{
			get { return (Guid)GetValue(OutletIdPropertyMetadata); }
			set { SetValue(OutletIdPropertyMetadata, value); }
		}
		[MaxLength(200)]
		public string Outlet
		{
			get { return (string)GetValue(OutletPropertyMetadata); }
			set { SetValue(OutletPropertyMetadata, value); }
		}
		/// <summary>
		/// The nullable Guid cast means a record without a customer can be read back safely, with
		/// HasValue false.
		/// </summary>
		public Nullable<Guid> CustomerGuid
		{
			get { return (Nullable<Guid>)GetValue(CustomerGuidPropertyMetadata); }
			set { SetValue(CustomerGuidPropertyMetadata, value); }
		}
		[MaxLength(100)]
		public string CustomerId
		{
			get { return (string)GetValue(CustomerIdPropertyMetadata); }
			set { SetValue(CustomerIdPropertyMetadata, value); }
		}
		[MaxLength(400)]
		public string CustomerName
		{
			get { return (string)GetValue(CustomerNamePropertyMetadata); }
			set { SetValue(CustomerNamePropertyMetadata, value); }
		}
		[MaxLength(20)]
		public string CustomerPhone
		{
			get { return (string)GetValue(CustomerPhonePropertyMetadata); }
			set { SetValue(CustomerPhonePropertyMetadata, value); }
		}
		[MaxLength(255)]
		public string CustomerEmail
		{
			get { return (string)GetValue(CustomerEmailPropertyMetadata); }
			set { SetValue(CustomerEmailPropertyMetadata, value); }
		}
		[MaxLength(128)]
		public string CustomerState
		{
			get { return (string)GetValue(CustomerStatePropertyMetadata); }
			set { SetValue(CustomerStatePropertyMetadata, value); }
		}
		[MaxLength(200)]
		public string CustomerCity
		{
			get { return (string)GetValue(CustomerCityPropertyMetadata); }
			set { SetValue(CustomerCityPropertyMetadata, value); }
		}
		[MaxLength(128)]
		public string CustomerCountry
		{
			get { return (string)GetValue(CustomerCountryPropertyMetadata); }
			set { SetValue(CustomerCountryPropertyMetadata, value); }
		}
		/// <summary>
		/// The ServerId and Server pair, like CashierId/Cashier, RegisterId/Register and
		/// TableId/TableName, holds an id and a text column side by side with no link between them
		/// in this class.
		/// </summary>
		public Nullable<Guid> ServerId
		{
			get { return (Nullable<Guid>)GetValue(ServerIdPropertyMetadata); }
			set { SetValue(ServerIdPropertyMetadata, value); }
		}
		[MaxLength(400)]
		public string Server
		{
			get { return (string)GetValue(ServerPropertyMetadata); }
			set { SetValue(ServerPropertyMetadata, value); }
		}
		/// <summary>
		/// Nullable Guid, so the cash-handling user can be absent. Cashier below is its separate
		/// text column of up to 400 chars.
		/// </summary>
		public Nullable<Guid> CashierId
		{
			get { return (Nullable<Guid>)GetValue(CashierIdPropertyMetadata); }
			set { SetValue(CashierIdPropertyMetadata, value); }
		}
		[MaxLength(400)]
		public string Cashier
		{
			get { return (string)GetValue(CashierPropertyMetadata); }
			set { SetValue(CashierPropertyMetadata, value); }
		}
		/// <summary>
		/// Register below is limited to 50 chars, shorter than the 400 allowed for Server and
		/// Cashier.
		/// </summary>
		public Nullable<Guid> RegisterId
		{
			get { return (Nullable<Guid>)GetValue(RegisterIdPropertyMetadata); }
			set { SetValue(RegisterIdPropertyMetadata, value); }
		}
		[MaxLength(50)]
		public string Register
		{
			get { return (string)GetValue(RegisterPropertyMetadata); }
			set { SetValue(RegisterPropertyMetadata, value); }
		}
		/// <summary>
		/// TableId, TableName, TableShape and TableSeats are all nullable or registered with the
		/// first flag true, so a record without table data reads back as null values rather than
		/// failing.
		/// </summary>
		public Nullable<Guid> TableId
		{
			get { return (Nullable<Guid>)GetValue(TableIdPropertyMetadata); }
			set { SetValue(TableIdPropertyMetadata, value); }
		}
		[MaxLength(255)]
		public string TableName
		{
			get { return (string)GetValue(TableNamePropertyMetadata); }
			set { SetValue(TableNamePropertyMetadata, value); }
		}
		[MaxLength(255)]
		public string TableShape
		{
			get { return (string)GetValue(TableShapePropertyMetadata); }
			set { SetValue(TableShapePropertyMetadata, value); }
		}
		/// <summary>
		/// TableSeats unboxes to Nullable&lt;Int32&gt;, so it must be stored as a boxed int or
		/// null; a boxed long or decimal would throw on read.
		/// </summary>
		public Nullable<Int32> TableSeats
		{
			get { return (Nullable<Int32>)GetValue(TableSeatsPropertyMetadata); }
			set { SetValue(TableSeatsPropertyMetadata, value); }
		}
		/// <summary>
		/// NumberOfPerson (nullable int) and NumberOfPersonText (string) are two separate columns.
		/// Updating the count does not rewrite the text, so callers that need both must set both.
		/// </summary>
		public Nullable<Int32> NumberOfPerson
		{
			get { return (Nullable<Int32>)GetValue(NumberOfPersonPropertyMetadata); }
			set { SetValue(NumberOfPersonPropertyMetadata, value); }
		}
		/// <summary>
		/// Holds text up to 50 chars independent of the numeric NumberOfPerson above.
		/// </summary>
		[MaxLength(50)]
		public string NumberOfPersonText
		{
			get { return (string)GetValue(NumberOfPersonTextPropertyMetadata); }
			set { SetValue(NumberOfPersonTextPropertyMetadata, value); }
		}
		/// <summary>
		/// ClosedDate is nullable, unlike CreatedDate and ModifiedDate, so an open record can be
		/// read without a value here.
		/// </summary>
		public Nullable<DateTime> ClosedDate
		{
			get { return (Nullable<DateTime>)GetValue(ClosedDatePropertyMetadata); }
			set { SetValue(ClosedDatePropertyMetadata, value); }
		}


        /// <summary>
        /// The attribute sits on CreatedBy; the extra blank lines above only separate the audit
        /// columns from the rest.
        /// </summary>
        [MaxLength(255)]
		public string CreatedBy
		{
			get { return (string)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}
		/// <summary>
		/// CreatedDate is a non-nullable DateTime, so the getter needs a boxed DateTime in the
		/// store. Reading it before anything was stored depends on what GetValue returns for an
		/// unset key.
		/// </summary>
		public DateTime CreatedDate
		{
			get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
		[MaxLength(255)]
		public string ModifiedBy
		{
			get { return (string)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}
		/// <summary>
		/// Same non-nullable DateTime rule as CreatedDate; this class never refreshes it on change.
		/// </summary>
		public DateTime ModifiedDate
		{
			get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
		/// <summary>
		/// A plain bool flag stored through SetValue like any other column; setting it here does
		/// not remove the record.
		/// </summary>
		public bool IsDeleted
		{
			get { return (bool)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}

    }
}
