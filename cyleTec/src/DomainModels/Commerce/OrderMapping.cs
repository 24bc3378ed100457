using System;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents the OrderMapping entity.
	/// </summary>
	[Intersoft.Fensalix.Data.ComponentModel.Entity(Name = "OrderMapping")]
	public class OrderMapping : Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		
		#region Fields
		
		/// <summary>
		/// Defines the meta data about the AccountId property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty AccountIdPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the AppId property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty AppIdPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the EntityId property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty EntityIdPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the MappingType property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MappingTypePropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the MappingId property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MappingIdPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the Order navigation property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderPropertyMetadata;
        
		#endregion
		
		#region Constructor
		
       /// <summary>
       /// Initializes the static members of the <see cref="OrderMapping"/> class.
       /// </summary>
        static OrderMapping()
        {
			// The first entries registered here are AccountId, AppId, EntityId and MappingId, the
			// four properties marked as primary key, so a mapping row is identified by all four
			// together. Changing any one of them makes it a different row.
			AccountIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderMapping, System.String>("AccountId", false, true, false, @"", @"", null, true, false, false));
			AppIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderMapping, System.String>("AppId", false, true, false, @"", @"", null, true, false, false));
			// EntityId is the only registration here that names a related entity and key ("Order",
			// "OrderId"). It must stay in step with the ForeignKey attribute on EntityId, which
			// names the same Order.OrderId link.
			EntityIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderMapping, System.Guid>("EntityId", false, true, false, @"Order", @"OrderId", null, true, false, false));
			// MappingType is registered as nullable and is not a key part. Two mappings that
			// differ only in MappingType therefore share a key and cannot both be stored.
			MappingTypePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderMapping, System.String>("MappingType", true, false, false, @"", @"", null, true, false, false));
			MappingIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderMapping, System.String>("MappingId", false, true, false, @"", @"", null, true, false, false));
			// This navigation property carries the Order that matches EntityId. It is registered
			// after the key fields so that the scalar link can resolve against EntityId.
			OrderPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<OrderMapping, Order>("Order", false, @"", Intersoft.Fensalix.Data.QueryDirection.Ascending));
			// The relations are initialised only after every property metadata field above has
			// been assigned. Relation setup may read those fields, so calling it earlier could
			// find them still null.
			_Initialize();
		}
		
		/// <summary>
		/// Every entity's static constructor calls this. Whether repeated calls are handled is up
		/// to EntityRelations.Initialize.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
		
		#endregion
		
		#region Properties
		
		#region AccountId
		/// <summary>
		/// Gets or sets the value of the AccountId property.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[MaxLength(255)]
		public System.String AccountId
		{
			get
			{
				return (System.String)GetValue(AccountIdPropertyMetadata);
				
			}
			set
			{
				SetValue(AccountIdPropertyMetadata, value);
			}
		}
		#endregion
		
		#region AppId
		/// <summary>
		/// Gets or sets the value of the AppId property.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[MaxLength(100)]
		public System.String AppId
		{
			get
			{
				return (System.String)GetValue(AppIdPropertyMetadata);
				
			}
			set
			{
				SetValue(AppIdPropertyMetadata, value);
			}
		}
		#endregion
		
		#region EntityId
		/// <summary>
		/// Gets or sets the value of the EntityId property.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(Order), "OrderId", "Order", Name = "OrderMappingOrder")]
		public System.Guid EntityId
		{
			get
			{
				return (System.Guid)GetValue(EntityIdPropertyMetadata);
				
			}
			set
			{
				SetValue(EntityIdPropertyMetadata, value);
			}
		}
		#endregion
		
		#region MappingType
		/// <summary>
		/// Gets or sets the value of the MappingType property.
		/// </summary>
		[MaxLength(255)]
		public System.String MappingType
		{
			get
			{
				return (System.String)GetValue(MappingTypePropertyMetadata);
				
			}
			set
			{
				SetValue(MappingTypePropertyMetadata, value);
			}
		}
		#endregion
		
		#region MappingId
		/// <summary>
		/// Gets or sets the value of the MappingId property.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[MaxLength(255)]
		public System.String MappingId
		{
			get
			{
				return (System.String)GetValue(MappingIdPropertyMetadata);
				
			}
			set
			{
				SetValue(MappingIdPropertyMetadata, value);
			}
		}
		#endregion
        
		#region Order
		/// <summary>
		/// Gets or sets the value of the Order navigation property.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
        public Order Order
		{
			get
			{
				return (Order)GetValue(OrderPropertyMetadata);
				
			}
			set
			{
				SetValue(OrderPropertyMetadata, value);
			}
		}
		#endregion

		#endregion
		
	}
}
