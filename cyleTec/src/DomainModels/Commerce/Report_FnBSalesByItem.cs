/*
 * Models one Report_FnBSalesByItem row as an EntityBase whose typed properties hold no fields of
 * their own. Every getter and setter goes through GetValue or SetValue on the base store, keyed by
 * the static EntityProperty that EntityMetadata.Register returned for that column. C# runs those
 * static field initializers in declaration order before the static constructor, so all columns are
 * registered before EntityRelations.Initialize is reached. Properties tagged [PrimaryKey] form a
 * wide composite key. The third boolean passed to each DataEntityProperty is true on exactly those
 * properties, so changing one without the other breaks that match.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Threading.Tasks;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Defines the DomainModel implementation for the 'Report_FnBSalesByItem' entity, which represents both the client and server 'Report_FnBSalesByItem'.
	/// </summary>
	/// <remarks>
	/// This class is the target generated-type to implement the 'Report_FnBSalesByItem' entity (as defined in the model). 
	/// The 'Report_FnBSalesByItem' entity inherits from the base <see cref="Intersoft.Fensalix.Data.EntityModel.EntityBase"/> infrastructure class that allows it to be bindable, validatable.
	/// </remarks>
	public  class Report_FnBSalesByItem : EntityBase
	{
		
		#region Public Properties

		/// <summary>
		/// Retrieves the metadata for the OrderDetailId property.
		/// </summary>
        public static EntityProperty OrderDetailIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Guid>("OrderDetailId", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the OrderReference property.
		/// </summary>
        public static EntityProperty OrderReferencePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("OrderReference", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the OrderDate property.
		/// </summary>
        public static EntityProperty OrderDatePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.DateTime>("OrderDate", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the OutletId property.
		/// </summary>
        public static EntityProperty OutletIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Guid>("OutletId", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Outlet property.
		/// </summary>
        public static EntityProperty OutletPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("Outlet", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the CashierId property.
		/// </summary>
        public static EntityProperty CashierIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Nullable<System.Guid>>("CashierId", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Cashier property.
		/// </summary>
        public static EntityProperty CashierPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("Cashier", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the CheckInTime property.
		/// </summary>
        public static EntityProperty CheckInTimePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.DateTime>("CheckInTime", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the CheckOutTime property.
		/// </summary>
        public static EntityProperty CheckOutTimePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Nullable<System.DateTime>>("CheckOutTime", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Duration property.
		/// </summary>
        public static EntityProperty DurationPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Nullable<System.TimeSpan>>("Duration", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the OrderType property.
		/// </summary>
        public static EntityProperty OrderTypePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("OrderType", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Pax property.
		/// </summary>
        public static EntityProperty PaxPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, int>("Pax", false, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ReceiptAmount property.
		/// </summary>
        public static EntityProperty ReceiptAmountPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, decimal>("ReceiptAmount", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ProductTypeId property.
		/// </summary>
        public static EntityProperty ProductTypeIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Nullable<System.Guid>>("ProductTypeId", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ProductType property.
		/// </summary>
        public static EntityProperty ProductTypePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("ProductType", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ProductId property.
		/// </summary>
        public static EntityProperty ProductIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Nullable<System.Guid>>("ProductId", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ProductTitle property.
		/// </summary>
        public static EntityProperty ProductTitlePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("ProductTitle", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ProductName property.
		/// </summary>
        public static EntityProperty ProductNamePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("ProductName", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the BasePrice property.
		/// </summary>
        public static EntityProperty BasePricePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, decimal>("BasePrice", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Quantity property.
		/// </summary>
        public static EntityProperty QuantityPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, int>("Quantity", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ItemPrice property.
		/// </summary>
        public static EntityProperty ItemPricePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Nullable<decimal>>("ItemPrice", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricGrossSales property.
		/// </summary>
        public static EntityProperty MetricGrossSalesPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, double>("MetricGrossSales", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricModifierGrossSales property.
		/// </summary>
        public static EntityProperty MetricModifierGrossSalesPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, double>("MetricModifierGrossSales", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the DiscountCode property.
		/// </summary>
        public static EntityProperty DiscountCodePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("DiscountCode", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricDiscounts property.
		/// </summary>
        public static EntityProperty MetricDiscountsPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, double>("MetricDiscounts", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the PromotionCode property.
		/// </summary>
        public static EntityProperty PromotionCodePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("PromotionCode", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricPromotions property.
		/// </summary>
        public static EntityProperty MetricPromotionsPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, double>("MetricPromotions", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricShippingPromo property.
		/// </summary>
        public static EntityProperty MetricShippingPromoPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, decimal>("MetricShippingPromo", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ServerId property.
		/// </summary>
        public static EntityProperty ServerIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Nullable<System.Guid>>("ServerId", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Server property.
		/// </summary>
        public static EntityProperty ServerPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("Server", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Barcode property.
		/// </summary>
        public static EntityProperty BarcodePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("Barcode", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the BundleDetail property.
		/// </summary>
        public static EntityProperty BundleDetailPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("BundleDetail", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Collection property.
		/// </summary>
        public static EntityProperty CollectionPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("Collection", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ChannelId property.
		/// </summary>
        public static EntityProperty ChannelIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("ChannelId", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Channel property.
		/// </summary>
        public static EntityProperty ChannelPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("Channel", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the StoreSalesChannelId property.
		/// </summary>
        public static EntityProperty StoreSalesChannelIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Nullable<System.Guid>>("StoreSalesChannelId", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the CustomerGuid property.
		/// </summary>
        public static EntityProperty CustomerGuidPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Nullable<System.Guid>>("CustomerGuid", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the CustomerId property.
		/// </summary>
        public static EntityProperty CustomerIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("CustomerId", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the CustomerName property.
		/// </summary>
        public static EntityProperty CustomerNamePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("CustomerName", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the CustomerPhone property.
		/// </summary>
        public static EntityProperty CustomerPhonePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("CustomerPhone", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the CustomerEmail property.
		/// </summary>
        public static EntityProperty CustomerEmailPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("CustomerEmail", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the CustomerState property.
		/// </summary>
        public static EntityProperty CustomerStatePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("CustomerState", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the CustomerCity property.
		/// </summary>
        public static EntityProperty CustomerCityPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("CustomerCity", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the CustomerCountry property.
		/// </summary>
        public static EntityProperty CustomerCountryPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("CustomerCountry", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the FulfillmentStatus property.
		/// </summary>
        public static EntityProperty FulfillmentStatusPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("FulfillmentStatus", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the RegisterId property.
		/// </summary>
        public static EntityProperty RegisterIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Nullable<System.Guid>>("RegisterId", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Register property.
		/// </summary>
        public static EntityProperty RegisterPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("Register", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the VariantSKU property.
		/// </summary>
        public static EntityProperty VariantSKUPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("VariantSKU", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the TableName property.
		/// </summary>
        public static EntityProperty TableNamePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("TableName", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Notes property.
		/// </summary>
        public static EntityProperty NotesPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("Notes", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Vendor property.
		/// </summary>
        public static EntityProperty VendorPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("Vendor", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the VariantTitle property.
		/// </summary>
        public static EntityProperty VariantTitlePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("VariantTitle", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricCostOfGoodSold property.
		/// </summary>
        public static EntityProperty MetricCostOfGoodSoldPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, decimal>("MetricCostOfGoodSold", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the TaxInclusive property.
		/// </summary>
        public static EntityProperty TaxInclusivePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, bool>("TaxInclusive", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the TaxRate property.
		/// </summary>
        public static EntityProperty TaxRatePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, double>("TaxRate", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the TaxCountry property.
		/// </summary>
        public static EntityProperty TaxCountryPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("TaxCountry", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the TaxRegion property.
		/// </summary>
        public static EntityProperty TaxRegionPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("TaxRegion", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the TaxName property.
		/// </summary>
        public static EntityProperty TaxNamePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("TaxName", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricTaxes property.
		/// </summary>
        public static EntityProperty MetricTaxesPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, double>("MetricTaxes", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricRoundings property.
		/// </summary>
        public static EntityProperty MetricRoundingsPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, double>("MetricRoundings", false, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricAdminFee property.
		/// </summary>
        public static EntityProperty MetricAdminFeePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, double>("MetricAdminFee", false, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricTotalOrderTaxes property.
		/// </summary>
        public static EntityProperty MetricTotalOrderTaxesPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, decimal>("MetricTotalOrderTaxes", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the OrderId property.
		/// </summary>
        public static EntityProperty OrderIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Guid>("OrderId", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ParentOrderDetailId property.
		/// </summary>
        public static EntityProperty ParentOrderDetailIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Nullable<System.Guid>>("ParentOrderDetailId", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ModifierName property.
		/// </summary>
        public static EntityProperty ModifierNamePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("ModifierName", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ModifierQuantity property.
		/// </summary>
        public static EntityProperty ModifierQuantityPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.Nullable<int>>("ModifierQuantity", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ModifierPrice property.
		/// </summary>
        public static EntityProperty ModifierPricePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, decimal>("ModifierPrice", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the ModifierGroupName property.
		/// </summary>
        public static EntityProperty ModifierGroupNamePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("ModifierGroupName", true, false, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the Status property.
		/// </summary>
        public static EntityProperty StatusPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("Status", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the PaymentStatus property.
		/// </summary>
        public static EntityProperty PaymentStatusPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, string>("PaymentStatus", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricAdditionalAmount property.
		/// </summary>
        public static EntityProperty MetricAdditionalAmountPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, double>("MetricAdditionalAmount", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricUnitSold property.
		/// </summary>
        public static EntityProperty MetricUnitSoldPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, int>("MetricUnitSold", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the MetricTotalSalesRatio property.
		/// </summary>
        public static EntityProperty MetricTotalSalesRatioPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, double>("MetricTotalSalesRatio", false, true, false, "", "", null, true, false, false)
            );

		
		/// <summary>
		/// Retrieves the metadata for the CreatedDate property.
		/// </summary>
        public static EntityProperty CreatedDatePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Report_FnBSalesByItem, System.DateTime>("CreatedDate", false, true, false, "", "", null, true, false, false)
            );
		#endregion Public Properties
		
		
		#region Navigation Property Loaders
		#endregion Navigation Property Loaders
		
		
		#region Initialization
		
		/// <summary>
		/// Only forwards to EntityRelations.Initialize. It is internal rather than private, so code
		/// elsewhere in the assembly can call it directly, and each such call reaches
		/// EntityRelations.Initialize again on top of the call made from the static constructor.
		/// </summary>
		internal static void _Initialize()
		{
			// Hook to initialize relationships
			EntityRelations.Initialize();
		}	
		
		/// <summary>
		/// The runtime runs this at most once per app domain, on the first instance creation or the
		/// first access to a static member. The metadata fields above are already assigned by then,
		/// because static field initializers run before the constructor body.
		/// </summary>
		static Report_FnBSalesByItem()
		{
			// An exception escaping from here is wrapped in TypeInitializationException. Every
			// later use of Report_FnBSalesByItem in the same app domain then throws again instead
			// of retrying.
			_Initialize();
		}
		#endregion Initialization
		
		
		
		#region Public defined properties
		
		/// <summary>
		/// Key member. Because the key is composite, two rows sharing this OrderDetailId still have
		/// different keys if any other [PrimaryKey] column differs, for example ModifierPrice 2.50
		/// on one row and 3.00 on the other.
		/// </summary>
		[PrimaryKey]
        public System.Guid OrderDetailId
		{
            // The boxed value is unboxed straight to Guid, so a null or non-Guid object coming
            // back from the store would make this cast throw rather than yield Guid.Empty. The
            // Nullable<Guid> getters further down turn a null object into a Guid? without a value
            // instead.
            get { return (System.Guid)GetValue(OrderDetailIdPropertyMetadata); }
            // SetValue is keyed by the metadata object, not by the C# property name. Renaming this
            // property therefore leaves the "OrderDetailId" string in the registration untouched
            // unless that string is edited as well.
            set { SetValue(OrderDetailIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Part of the key and carries a MaxLength of 50. The string getter below uses a reference
		/// cast, so a null stored value comes back as null rather than throwing.
		/// </summary>
		[MaxLength(50)]
		[PrimaryKey]
        public string OrderReference
		{
            get { return (string)GetValue(OrderReferencePropertyMetadata); }
            set { SetValue(OrderReferencePropertyMetadata, value); }
		}

		/// <summary>
		/// DateTime key member. DateTime equality compares ticks and ignores Kind, so 10:00 marked
		/// Utc and 10:00 marked Local count as the same key value. By contrast, 10:00:00.000 and
		/// 10:00:00.001 count as different ones.
		/// </summary>
		[PrimaryKey]
        public System.DateTime OrderDate
		{
            get { return (System.DateTime)GetValue(OrderDatePropertyMetadata); }
            set { SetValue(OrderDatePropertyMetadata, value); }
		}

        /// <summary>
        /// Key member, held apart from the Outlet text below. Setting OutletId does not change
        /// Outlet in this class, or the other way round.
        /// </summary>
        [PrimaryKey]
        public System.Guid OutletId
		{
            get { return (System.Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Not a key member. Its registration passes true, false as the second and third flags, the
		/// pairing used by every nullable or reference-typed non-key column here, against false,
		/// true on key columns.
		/// </summary>
		[MaxLength(200)]
        public string Outlet
		{
            get { return (string)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
		}

        /// <summary>
        /// The cast turns a null stored object into a Guid? without a value instead of throwing.
        /// Reading .Value on such a result throws InvalidOperationException, so check HasValue
        /// first.
        /// </summary>
        public System.Nullable<System.Guid> CashierId
		{
            get { return (System.Nullable<System.Guid>)GetValue(CashierIdPropertyMetadata); }
            set { SetValue(CashierIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Declares a MaxLength of 401, the same limit Server uses further down. CashierId and
		/// ServerId, by contrast, are Guid? columns with no length.
		/// </summary>
		[MaxLength(401)]
        public string Cashier
		{
            get { return (string)GetValue(CashierPropertyMetadata); }
            set { SetValue(CashierPropertyMetadata, value); }
		}

		/// <summary>
		/// CheckInTime is a non-nullable key member, while CheckOutTime below is nullable and
		/// outside the key. A row can therefore carry a CheckInTime with CheckOutTime left null.
		/// </summary>
		[PrimaryKey]
        public System.DateTime CheckInTime
		{
            get { return (System.DateTime)GetValue(CheckInTimePropertyMetadata); }
            set { SetValue(CheckInTimePropertyMetadata, value); }
		}

        /// <summary>
        /// With lifted comparison operators, a null CheckOutTime makes a test such as CheckOutTime
        /// &gt; CheckInTime evaluate to false rather than throw.
        /// </summary>
        public System.Nullable<System.DateTime> CheckOutTime
		{
            get { return (System.Nullable<System.DateTime>)GetValue(CheckOutTimePropertyMetadata); }
            set { SetValue(CheckOutTimePropertyMetadata, value); }
		}

        /// <summary>
        /// Stored as its own column. Nothing in this class computes Duration from CheckInTime and
        /// CheckOutTime, so setting either time leaves Duration as it was, and the three agree only
        /// if whoever fills the row makes them agree.
        /// </summary>
        public System.Nullable<System.TimeSpan> Duration
		{
            get { return (System.Nullable<System.TimeSpan>)GetValue(DurationPropertyMetadata); }
            set { SetValue(DurationPropertyMetadata, value); }
		}

		/// <summary>
		/// Key member with a MaxLength of 4000, the largest limit used here. OrderType shares that
		/// limit with PromotionCode, BundleDetail, Collection, TableName, Notes and
		/// ModifierGroupName, but of these only OrderType and PromotionCode are in the key.
		/// </summary>
		[MaxLength(4000)]
		[PrimaryKey]
        public string OrderType
		{
            get { return (string)GetValue(OrderTypePropertyMetadata); }
            set { SetValue(OrderTypePropertyMetadata, value); }
		}

        /// <summary>
        /// Pax is a plain int outside the key, registered with false, false. Only MetricRoundings
        /// and MetricAdminFee share that pairing, and all three are non-nullable value types.
        /// </summary>
        public int Pax
		{
            // Unboxing needs the exact boxed type. A value stored as a boxed long, such as 4L,
            // would throw InvalidCastException here even though it fits in an int.
            get { return (int)GetValue(PaxPropertyMetadata); }
            set { SetValue(PaxPropertyMetadata, value); }
		}

		/// <summary>
		/// Decimal key member. Decimal equality ignores scale, so 12.5m and 12.50m compare equal as
		/// key values even though ToString prints them differently.
		/// </summary>
		[PrimaryKey]
        public decimal ReceiptAmount
		{
            get { return (decimal)GetValue(ReceiptAmountPropertyMetadata); }
            set { SetValue(ReceiptAmountPropertyMetadata, value); }
		}

        /// <summary>
        /// Optional Guid paired with the ProductType text below. Both can be null independently,
        /// since nothing here keeps one in step with the other.
        /// </summary>
        public System.Nullable<System.Guid> ProductTypeId
		{
            get { return (System.Nullable<System.Guid>)GetValue(ProductTypeIdPropertyMetadata); }
            set { SetValue(ProductTypeIdPropertyMetadata, value); }
		}

		/// <summary>
		/// MaxLength 255, the limit also declared on Barcode, ChannelId, CustomerEmail, VariantSKU,
		/// Vendor, TaxName and ModifierName.
		/// </summary>
		[MaxLength(255)]
        public string ProductType
		{
            get { return (string)GetValue(ProductTypePropertyMetadata); }
            set { SetValue(ProductTypePropertyMetadata, value); }
		}

        /// <summary>
        /// ProductId is nullable and outside the key, while ProductName below is a key member. A
        /// row can therefore be keyed by product name while ProductId is null.
        /// </summary>
        public System.Nullable<System.Guid> ProductId
		{
            get { return (System.Nullable<System.Guid>)GetValue(ProductIdPropertyMetadata); }
            set { SetValue(ProductIdPropertyMetadata, value); }
		}

        /// <summary>
        /// No MaxLength attribute is declared here. ProductName is the only other string property
        /// in this class without one.
        /// </summary>
        public string ProductTitle
		{
            get { return (string)GetValue(ProductTitlePropertyMetadata); }
            set { SetValue(ProductTitlePropertyMetadata, value); }
		}

		/// <summary>
		/// Key member of type string. Under the default ordinal string.Equals, "Latte" and "latte"
		/// are different key values.
		/// </summary>
		[PrimaryKey]
        public string ProductName
		{
            get { return (string)GetValue(ProductNamePropertyMetadata); }
            set { SetValue(ProductNamePropertyMetadata, value); }
		}

		/// <summary>
		/// BasePrice and Quantity are both key members. Neither is multiplied together or checked
		/// against ItemPrice in this class, so all three are held exactly as set.
		/// </summary>
		[PrimaryKey]
        public decimal BasePrice
		{
            get { return (decimal)GetValue(BasePricePropertyMetadata); }
            set { SetValue(BasePricePropertyMetadata, value); }
		}

		/// <summary>
		/// Quantity is a non-nullable int in the key, while ModifierQuantity further down is an
		/// int? outside it.
		/// </summary>
		[PrimaryKey]
        public int Quantity
		{
            get { return (int)GetValue(QuantityPropertyMetadata); }
            set { SetValue(QuantityPropertyMetadata, value); }
		}

        /// <summary>
        /// ItemPrice is decimal? and outside the key. Arithmetic on it lifts to null, so ItemPrice
        /// * Quantity is null whenever ItemPrice has no value.
        /// </summary>
        public System.Nullable<decimal> ItemPrice
		{
            get { return (System.Nullable<decimal>)GetValue(ItemPricePropertyMetadata); }
            set { SetValue(ItemPricePropertyMetadata, value); }
		}

		/// <summary>
		/// Double key member. Doubles compare by exact binary value, so 0.1 + 0.2 and 0.3 are
		/// different key values.
		/// </summary>
		[PrimaryKey]
        public double MetricGrossSales
		{
            // For NaN, == reports false but Equals reports true. A NaN stored here is therefore
            // equal to itself under Equals-based comparison and unequal to itself under ==.
            get { return (double)GetValue(MetricGrossSalesPropertyMetadata); }
            set { SetValue(MetricGrossSalesPropertyMetadata, value); }
		}

		/// <summary>
		/// Kept apart from MetricGrossSales, and nothing here adds the two. Any total that includes
		/// modifier sales has to sum both columns itself.
		/// </summary>
		[PrimaryKey]
        public double MetricModifierGrossSales
		{
            get { return (double)GetValue(MetricModifierGrossSalesPropertyMetadata); }
            set { SetValue(MetricModifierGrossSalesPropertyMetadata, value); }
		}

		/// <summary>
		/// Optional, outside the key, with a MaxLength of 295. PromotionCode below is a key member
		/// with a 4000 limit, so the two codes play different parts in a row's identity.
		/// </summary>
		[MaxLength(295)]
        public string DiscountCode
		{
            get { return (string)GetValue(DiscountCodePropertyMetadata); }
            set { SetValue(DiscountCodePropertyMetadata, value); }
		}

		/// <summary>
		/// Another double in the key. Since +0.0 and -0.0 compare equal under both == and Equals, a
		/// zero stored with either sign gives the same key value.
		/// </summary>
		[PrimaryKey]
        public double MetricDiscounts
		{
            get { return (double)GetValue(MetricDiscountsPropertyMetadata); }
            set { SetValue(MetricDiscountsPropertyMetadata, value); }
		}

		/// <summary>
		/// A key member despite being free text. With MaxLength 4000, it is one of the two longest
		/// strings that take part in the key.
		/// </summary>
		[MaxLength(4000)]
		[PrimaryKey]
        public string PromotionCode
		{
            get { return (string)GetValue(PromotionCodePropertyMetadata); }
            set { SetValue(PromotionCodePropertyMetadata, value); }
		}

		/// <summary>
		/// The amount and PromotionCode above are independent columns. Rows with the same code but
		/// different amounts are therefore different keys.
		/// </summary>
		[PrimaryKey]
        public double MetricPromotions
		{
            get { return (double)GetValue(MetricPromotionsPropertyMetadata); }
            set { SetValue(MetricPromotionsPropertyMetadata, value); }
		}

		/// <summary>
		/// Unlike the neighbouring Metric columns, this one is decimal, not double. C# has no
		/// implicit conversion between the two, so summing it with MetricPromotions needs an
		/// explicit cast, and (double)0.1m yields only the nearest double to 0.1.
		/// </summary>
		[PrimaryKey]
        public decimal MetricShippingPromo
		{
            get { return (decimal)GetValue(MetricShippingPromoPropertyMetadata); }
            set { SetValue(MetricShippingPromoPropertyMetadata, value); }
		}

        /// <summary>
        /// ServerId and Server mirror CashierId and Cashier: a Guid? plus a text column with the
        /// same 401 limit, both outside the key.
        /// </summary>
        public System.Nullable<System.Guid> ServerId
		{
            get { return (System.Nullable<System.Guid>)GetValue(ServerIdPropertyMetadata); }
            set { SetValue(ServerIdPropertyMetadata, value); }
		}

		[MaxLength(401)]
        public string Server
		{
            get { return (string)GetValue(ServerPropertyMetadata); }
            set { SetValue(ServerPropertyMetadata, value); }
		}

		[MaxLength(255)]
        public string Barcode
		{
            get { return (string)GetValue(BarcodePropertyMetadata); }
            set { SetValue(BarcodePropertyMetadata, value); }
		}

		/// <summary>
		/// BundleDetail and Collection each allow up to 4000 characters and sit outside the key.
		/// Long values here therefore do not widen the key.
		/// </summary>
		[MaxLength(4000)]
        public string BundleDetail
		{
            get { return (string)GetValue(BundleDetailPropertyMetadata); }
            set { SetValue(BundleDetailPropertyMetadata, value); }
		}

		[MaxLength(4000)]
        public string Collection
		{
            get { return (string)GetValue(CollectionPropertyMetadata); }
            set { SetValue(CollectionPropertyMetadata, value); }
		}

		/// <summary>
		/// ChannelId is a string with a MaxLength of 255 rather than a Guid, unlike
		/// StoreSalesChannelId below. Comparing the two needs one side parsed or formatted first.
		/// </summary>
		[MaxLength(255)]
        public string ChannelId
		{
            get { return (string)GetValue(ChannelIdPropertyMetadata); }
            set { SetValue(ChannelIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Key member with a MaxLength of 20, the shortest limit on any key string, shared with
		/// FulfillmentStatus, Status and PaymentStatus. ChannelId above is not in the key.
		/// </summary>
		[MaxLength(20)]
		[PrimaryKey]
        public string Channel
		{
            get { return (string)GetValue(ChannelPropertyMetadata); }
            set { SetValue(ChannelPropertyMetadata, value); }
		}

        /// <summary>
        /// Held separately from Channel and ChannelId, and nothing here derives one of them from
        /// the others.
        /// </summary>
        public System.Nullable<System.Guid> StoreSalesChannelId
		{
            get { return (System.Nullable<System.Guid>)GetValue(StoreSalesChannelIdPropertyMetadata); }
            set { SetValue(StoreSalesChannelIdPropertyMetadata, value); }
		}

        /// <summary>
        /// CustomerGuid is a Guid?, while CustomerId below is a string of up to 100 characters.
        /// Both are optional and outside the key, and neither is derived from the other here.
        /// </summary>
        public System.Nullable<System.Guid> CustomerGuid
		{
            get { return (System.Nullable<System.Guid>)GetValue(CustomerGuidPropertyMetadata); }
            set { SetValue(CustomerGuidPropertyMetadata, value); }
		}

		[MaxLength(100)]
        public string CustomerId
		{
            get { return (string)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
		}

		/// <summary>
		/// The customer name, phone, email, state, city and country columns are all optional
		/// strings outside the key, so changing any of them leaves the row's key unchanged. Their
		/// limits are 511, 20, 255, 128, 200 and 128 characters.
		/// </summary>
		[MaxLength(511)]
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
		/// One of three 20-character status strings in the key, with Status and PaymentStatus. A
		/// row whose FulfillmentStatus value changes therefore has a different composite key
		/// afterwards.
		/// </summary>
		[MaxLength(20)]
		[PrimaryKey]
        public string FulfillmentStatus
		{
            get { return (string)GetValue(FulfillmentStatusPropertyMetadata); }
            set { SetValue(FulfillmentStatusPropertyMetadata, value); }
		}

        /// <summary>
        /// RegisterId and Register follow the same Guid-plus-text pattern as CashierId and Cashier,
        /// with Register limited to 50 characters.
        /// </summary>
        public System.Nullable<System.Guid> RegisterId
		{
            get { return (System.Nullable<System.Guid>)GetValue(RegisterIdPropertyMetadata); }
            set { SetValue(RegisterIdPropertyMetadata, value); }
		}

		[MaxLength(50)]
        public string Register
		{
            get { return (string)GetValue(RegisterPropertyMetadata); }
            set { SetValue(RegisterPropertyMetadata, value); }
		}

		/// <summary>
		/// VariantSKU and VariantTitle are optional strings outside the key, limited to 255 and 500
		/// characters.
		/// </summary>
		[MaxLength(255)]
        public string VariantSKU
		{
            get { return (string)GetValue(VariantSKUPropertyMetadata); }
            set { SetValue(VariantSKUPropertyMetadata, value); }
		}

		/// <summary>
		/// TableName and Notes are optional and outside the key, each allowing up to 4000
		/// characters.
		/// </summary>
		[MaxLength(4000)]
        public string TableName
		{
            get { return (string)GetValue(TableNamePropertyMetadata); }
            set { SetValue(TableNamePropertyMetadata, value); }
		}

		[MaxLength(4000)]
        public string Notes
		{
            get { return (string)GetValue(NotesPropertyMetadata); }
            set { SetValue(NotesPropertyMetadata, value); }
		}

		[MaxLength(255)]
        public string Vendor
		{
            get { return (string)GetValue(VendorPropertyMetadata); }
            set { SetValue(VendorPropertyMetadata, value); }
		}

		[MaxLength(500)]
        public string VariantTitle
		{
            get { return (string)GetValue(VariantTitlePropertyMetadata); }
            set { SetValue(VariantTitlePropertyMetadata, value); }
		}

		/// <summary>
		/// Decimal in the key, while MetricGrossSales is a double, so subtracting one from the
		/// other needs an explicit conversion. Converting a double to decimal throws
		/// OverflowException for NaN, infinities or magnitudes beyond decimal's range.
		/// </summary>
		[PrimaryKey]
        public decimal MetricCostOfGoodSold
		{
            get { return (decimal)GetValue(MetricCostOfGoodSoldPropertyMetadata); }
            set { SetValue(MetricCostOfGoodSoldPropertyMetadata, value); }
		}

		/// <summary>
		/// Bool key member. It can only split otherwise identical rows into at most two keys, one
		/// per value.
		/// </summary>
		[PrimaryKey]
        public bool TaxInclusive
		{
            get { return (bool)GetValue(TaxInclusivePropertyMetadata); }
            set { SetValue(TaxInclusivePropertyMetadata, value); }
		}

		/// <summary>
		/// Double key member. The class does not relate it to MetricTaxes, so this code does not
		/// fix the rate's scale, for example whether 10 or 0.1 stands for ten percent.
		/// </summary>
		[PrimaryKey]
        public double TaxRate
		{
            get { return (double)GetValue(TaxRatePropertyMetadata); }
            set { SetValue(TaxRatePropertyMetadata, value); }
		}

		/// <summary>
		/// TaxCountry and TaxRegion are limited to 128 characters, like CustomerState and
		/// CustomerCountry, and TaxName to 255. All three are outside the key.
		/// </summary>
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

		[MaxLength(255)]
        public string TaxName
		{
            get { return (string)GetValue(TaxNamePropertyMetadata); }
            set { SetValue(TaxNamePropertyMetadata, value); }
		}

		/// <summary>
		/// MetricTaxes is a double in the key, while MetricTotalOrderTaxes below is a decimal in
		/// the key. The two are stored separately and not reconciled here.
		/// </summary>
		[PrimaryKey]
        public double MetricTaxes
		{
            get { return (double)GetValue(MetricTaxesPropertyMetadata); }
            set { SetValue(MetricTaxesPropertyMetadata, value); }
		}

        /// <summary>
        /// Outside the key and registered with false, false, like Pax and MetricAdminFee. A
        /// rounding amount can therefore change without changing the row's key.
        /// </summary>
        public double MetricRoundings
		{
            get { return (double)GetValue(MetricRoundingsPropertyMetadata); }
            set { SetValue(MetricRoundingsPropertyMetadata, value); }
		}

        /// <summary>
        /// Together with MetricRoundings, the only double property outside the key. Every other
        /// double here is a key member.
        /// </summary>
        public double MetricAdminFee
		{
            get { return (double)GetValue(MetricAdminFeePropertyMetadata); }
            set { SetValue(MetricAdminFeePropertyMetadata, value); }
		}

		/// <summary>
		/// Decimal arithmetic throws OverflowException past roughly 7.9e28 instead of wrapping.
		/// That bounds any running sum of this column taken across rows.
		/// </summary>
		[PrimaryKey]
        public decimal MetricTotalOrderTaxes
		{
            get { return (decimal)GetValue(MetricTotalOrderTaxesPropertyMetadata); }
            set { SetValue(MetricTotalOrderTaxesPropertyMetadata, value); }
		}

		/// <summary>
		/// OrderId sits in the key together with OrderDetailId and OrderReference. The order Guid,
		/// its reference text and the detail Guid all take part in a row's identity.
		/// </summary>
		[PrimaryKey]
        public System.Guid OrderId
		{
            get { return (System.Guid)GetValue(OrderIdPropertyMetadata); }
            set { SetValue(OrderIdPropertyMetadata, value); }
		}

        /// <summary>
        /// Same Guid type as OrderDetailId, but nullable and outside the key. Nothing in this class
        /// checks its value against any row's OrderDetailId.
        /// </summary>
        public System.Nullable<System.Guid> ParentOrderDetailId
		{
            get { return (System.Nullable<System.Guid>)GetValue(ParentOrderDetailIdPropertyMetadata); }
            set { SetValue(ParentOrderDetailIdPropertyMetadata, value); }
		}

		/// <summary>
		/// ModifierName and ModifierGroupName are optional strings outside the key, limited to 255
		/// and 4000 characters.
		/// </summary>
		[MaxLength(255)]
        public string ModifierName
		{
            get { return (string)GetValue(ModifierNamePropertyMetadata); }
            set { SetValue(ModifierNamePropertyMetadata, value); }
		}

        /// <summary>
        /// ModifierQuantity is an int? while Quantity is an int. Adding them with + gives an int?
        /// that is null whenever ModifierQuantity has no value, so 3 + null is null.
        /// </summary>
        public System.Nullable<int> ModifierQuantity
		{
            get { return (System.Nullable<int>)GetValue(ModifierQuantityPropertyMetadata); }
            set { SetValue(ModifierQuantityPropertyMetadata, value); }
		}

		/// <summary>
		/// Non-nullable decimal in the key, even though the other modifier columns are nullable and
		/// outside it. Every row therefore carries a ModifierPrice value as part of its identity.
		/// </summary>
		[PrimaryKey]
        public decimal ModifierPrice
		{
            get { return (decimal)GetValue(ModifierPricePropertyMetadata); }
            set { SetValue(ModifierPricePropertyMetadata, value); }
		}

		[MaxLength(4000)]
        public string ModifierGroupName
		{
            get { return (string)GetValue(ModifierGroupNamePropertyMetadata); }
            set { SetValue(ModifierGroupNamePropertyMetadata, value); }
		}

		/// <summary>
		/// Status and PaymentStatus are both 20-character key strings. As with FulfillmentStatus,
		/// changing either gives the row a different key.
		/// </summary>
		[MaxLength(20)]
		[PrimaryKey]
        public string Status
		{
            get { return (string)GetValue(StatusPropertyMetadata); }
            set { SetValue(StatusPropertyMetadata, value); }
		}

		[MaxLength(20)]
		[PrimaryKey]
        public string PaymentStatus
		{
            get { return (string)GetValue(PaymentStatusPropertyMetadata); }
            set { SetValue(PaymentStatusPropertyMetadata, value); }
		}

		/// <summary>
		/// Double key member. Like the other Metric doubles, it takes part in identity by exact
		/// binary value.
		/// </summary>
		[PrimaryKey]
        public double MetricAdditionalAmount
		{
            get { return (double)GetValue(MetricAdditionalAmountPropertyMetadata); }
            set { SetValue(MetricAdditionalAmountPropertyMetadata, value); }
		}

		/// <summary>
		/// Int key member kept apart from Quantity. This class does not derive one from the other.
		/// </summary>
		[PrimaryKey]
        public int MetricUnitSold
		{
            get { return (int)GetValue(MetricUnitSoldPropertyMetadata); }
            set { SetValue(MetricUnitSoldPropertyMetadata, value); }
		}

		/// <summary>
		/// Stored and read as a plain double in the key. This class computes no ratio itself.
		/// </summary>
		[PrimaryKey]
        public double MetricTotalSalesRatio
		{
            get { return (double)GetValue(MetricTotalSalesRatioPropertyMetadata); }
            set { SetValue(MetricTotalSalesRatioPropertyMetadata, value); }
		}

        /// <summary>
        /// Last key member. Like OrderDate and CheckInTime, it is a non-nullable DateTime, so all
        /// three dates take part in every row's identity.
        /// </summary>
        [PrimaryKey]
        public System.DateTime CreatedDate
		{
            // The cast unboxes to DateTime, so a value stored as a DateTimeOffset would throw
            // InvalidCastException here rather than convert.
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
		}
		#endregion Public defined properties
		
		#region Public Navigation properties
		#endregion Public Navigation properties
		
	}


}
