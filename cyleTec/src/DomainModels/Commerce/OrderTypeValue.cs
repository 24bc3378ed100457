using System;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents the OrderTypeValue entity.
	/// </summary>
	[Intersoft.Fensalix.Data.ComponentModel.Entity(Name = "OrderTypeValue")]
	public class OrderTypeValue : Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		
		#region Fields
		
		/// <summary>
		/// Defines the meta data about the OrderId property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderIdPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the OrderType property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderTypePropertyMetadata;
        
		#endregion
		
		#region Constructor
		
       /// <summary>
       /// Initializes the static members of the <see cref="OrderTypeValue"/> class.
       /// </summary>
        static OrderTypeValue()
        {
			// OrderId is the sole key, so each order holds at most one OrderType value. No related
			// entity is named here, so no link to Order is registered.
			OrderIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderTypeValue, System.Guid>("OrderId", false, true, false, @"", @"", null, true, false, false));
			// OrderType is nullable and allows up to 4000 characters under its MaxLength
			// attribute.
			OrderTypePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderTypeValue, System.String>("OrderType", true, false, false, @"", @"", null, true, false, false));
			// This runs after both registrations so the metadata fields are set before relations
			// initialise.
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
		
		#region OrderType
		/// <summary>
		/// Gets or sets the value of the OrderType property.
		/// </summary>
		[MaxLength(4000)]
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
        

		#endregion
		
	}
}
