using System;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents the OrderSaleRoot entity.
	/// </summary>
	[Intersoft.Fensalix.Data.ComponentModel.Entity(Name = "OrderSaleRoot")]
	public class OrderSaleRoot : Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		
		#region Fields
		
		/// <summary>
		/// Defines the meta data about the OrderId property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderIdPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the MetricGrossSales property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricGrossSalesPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the MetricDiscounts property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricDiscountsPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the MetricRefunds property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricRefundsPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the MetricPromotions property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricPromotionsPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the MetricTaxes property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricTaxesPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the MetricAdditionalCharges property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricAdditionalChargesPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the MetricShippings property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricShippingsPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the MetricRoundings property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricRoundingsPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the MetricItemQuantities property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricItemQuantitiesPropertyMetadata;
        
		#endregion
		
		#region Constructor
		
       /// <summary>
       /// Initializes the static members of the <see cref="OrderSaleRoot"/> class.
       /// </summary>
        static OrderSaleRoot()
        {
			// OrderId is the only non-nullable key, so each order has at most one row of sales
			// totals. No related entity is named here, so no foreign-key link to Order is
			// registered.
			OrderIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderSaleRoot, System.Guid>("OrderId", false, true, false, @"", @"", null, true, false, false));
			// Every metric is registered as nullable. A null metric means no value was stored,
			// which is different from a stored zero, so code that sums metrics must treat null
			// explicitly. In C#, 5m + null gives null.
			MetricGrossSalesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderSaleRoot, System.Nullable<System.Decimal>>("MetricGrossSales", true, false, false, @"", @"", null, true, false, false));
			MetricDiscountsPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderSaleRoot, System.Nullable<System.Decimal>>("MetricDiscounts", true, false, false, @"", @"", null, true, false, false));
			MetricRefundsPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderSaleRoot, System.Nullable<System.Decimal>>("MetricRefunds", true, false, false, @"", @"", null, true, false, false));
			MetricPromotionsPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderSaleRoot, System.Nullable<System.Decimal>>("MetricPromotions", true, false, false, @"", @"", null, true, false, false));
			MetricTaxesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderSaleRoot, System.Nullable<System.Decimal>>("MetricTaxes", true, false, false, @"", @"", null, true, false, false));
			MetricAdditionalChargesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderSaleRoot, System.Nullable<System.Decimal>>("MetricAdditionalCharges", true, false, false, @"", @"", null, true, false, false));
			MetricShippingsPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderSaleRoot, System.Nullable<System.Decimal>>("MetricShippings", true, false, false, @"", @"", null, true, false, false));
			MetricRoundingsPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderSaleRoot, System.Nullable<System.Decimal>>("MetricRoundings", true, false, false, @"", @"", null, true, false, false));
			// Item quantities are registered as nullable Int32, unlike the decimal money metrics,
			// so fractional quantities cannot be stored here.
			MetricItemQuantitiesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderSaleRoot, System.Nullable<System.Int32>>("MetricItemQuantities", true, false, false, @"", @"", null, true, false, false));
			// This must stay after all ten registrations so the metadata fields are set before
			// relations initialise.
			_Initialize();
		}
		
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
		
		#endregion
		
		#region Properties
		
		#region OrderId
		/// <summary>
		/// Gets or sets the value of the OrderId property.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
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
		#endregion
		
		#region MetricGrossSales
		/// <summary>
		/// Gets or sets the value of the MetricGrossSales property.
		/// </summary>
		public System.Nullable<System.Decimal> MetricGrossSales
		{
			get
			{
				return (System.Nullable<System.Decimal>)GetValue(MetricGrossSalesPropertyMetadata);
				
			}
			set
			{
				SetValue(MetricGrossSalesPropertyMetadata, value);
			}
		}
		#endregion
		
		#region MetricDiscounts
		/// <summary>
		/// Gets or sets the value of the MetricDiscounts property.
		/// </summary>
		public System.Nullable<System.Decimal> MetricDiscounts
		{
			get
			{
				return (System.Nullable<System.Decimal>)GetValue(MetricDiscountsPropertyMetadata);
				
			}
			set
			{
				SetValue(MetricDiscountsPropertyMetadata, value);
			}
		}
		#endregion
		
		#region MetricRefunds
		/// <summary>
		/// Gets or sets the value of the MetricRefunds property.
		/// </summary>
		public System.Nullable<System.Decimal> MetricRefunds
		{
			get
			{
				return (System.Nullable<System.Decimal>)GetValue(MetricRefundsPropertyMetadata);
				
			}
			set
			{
				SetValue(MetricRefundsPropertyMetadata, value);
			}
		}
		#endregion
		
		#region MetricPromotions
		/// <summary>
		/// Gets or sets the value of the MetricPromotions property.
		/// </summary>
		public System.Nullable<System.Decimal> MetricPromotions
		{
			get
			{
				return (System.Nullable<System.Decimal>)GetValue(MetricPromotionsPropertyMetadata);
				
			}
			set
			{
				SetValue(MetricPromotionsPropertyMetadata, value);
			}
		}
		#endregion
		
		#region MetricTaxes
		/// <summary>
		/// Gets or sets the value of the MetricTaxes property.
		/// </summary>
		public System.Nullable<System.Decimal> MetricTaxes
		{
			get
			{
				return (System.Nullable<System.Decimal>)GetValue(MetricTaxesPropertyMetadata);
				
			}
			set
			{
				SetValue(MetricTaxesPropertyMetadata, value);
			}
		}
		#endregion
		
		#region MetricAdditionalCharges
		/// <summary>
		/// Gets or sets the value of the MetricAdditionalCharges property.
		/// </summary>
		public System.Nullable<System.Decimal> MetricAdditionalCharges
		{
			get
			{
				return (System.Nullable<System.Decimal>)GetValue(MetricAdditionalChargesPropertyMetadata);
				
			}
			set
			{
				SetValue(MetricAdditionalChargesPropertyMetadata, value);
			}
		}
		#endregion
		
		#region MetricShippings
		/// <summary>
		/// Gets or sets the value of the MetricShippings property.
		/// </summary>
		public System.Nullable<System.Decimal> MetricShippings
		{
			get
			{
				return (System.Nullable<System.Decimal>)GetValue(MetricShippingsPropertyMetadata);
				
			}
			set
			{
				SetValue(MetricShippingsPropertyMetadata, value);
			}
		}
		#endregion
		
		#region MetricRoundings
		/// <summary>
		/// Gets or sets the value of the MetricRoundings property.
		/// </summary>
		public System.Nullable<System.Decimal> MetricRoundings
		{
			get
			{
				return (System.Nullable<System.Decimal>)GetValue(MetricRoundingsPropertyMetadata);
				
			}
			set
			{
				SetValue(MetricRoundingsPropertyMetadata, value);
			}
		}
		#endregion
		
		#region MetricItemQuantities
		/// <summary>
		/// Gets or sets the value of the MetricItemQuantities property.
		/// </summary>
		public System.Nullable<System.Int32> MetricItemQuantities
		{
			get
			{
				return (System.Nullable<System.Int32>)GetValue(MetricItemQuantitiesPropertyMetadata);
				
			}
			set
			{
				SetValue(MetricItemQuantitiesPropertyMetadata, value);
			}
		}
		#endregion
        

		#endregion
		
	}
}
