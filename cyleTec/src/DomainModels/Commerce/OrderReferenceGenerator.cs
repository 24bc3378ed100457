using System;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents the OrderReferenceGenerator entity.
	/// </summary>
	[Intersoft.Fensalix.Data.ComponentModel.Entity(Name = "OrderReferenceGenerator")]
	public class OrderReferenceGenerator : Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		
		#region Fields
		
		/// <summary>
		/// Defines the meta data about the OrderReferenceGeneratorId property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderReferenceGeneratorIdPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the Data property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty DataPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the Timestamp property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata;
        
		#endregion
		
		#region Constructor
		
       /// <summary>
       /// Initializes the static members of the <see cref="OrderReferenceGenerator"/> class.
       /// </summary>
        static OrderReferenceGenerator()
        {
			// This registration alone sets the fourth flag to true, matching the AutoIncrement
			// attribute on the key. New rows therefore get their identifier from the store, not
			// from the caller.
			OrderReferenceGeneratorIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderReferenceGenerator, System.Int32>("OrderReferenceGeneratorId", false, true, true, @"", @"", null, true, false, false));
			// Data is the only nullable field in this entity and holds at most 200 characters.
			DataPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderReferenceGenerator, System.String>("Data", true, false, false, @"", @"", null, true, false, false));
			// The Timestamp byte array is capped at 8 bytes by its MaxLength attribute.
			// Registrations must follow the field order declared above.
			TimestampPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderReferenceGenerator, System.Byte[]>("Timestamp", false, false, false, @"", @"", null, true, false, false));
			// This runs last so that the three metadata fields are assigned before the relations
			// are set up.
			_Initialize();
		}
		
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
		
		#endregion
		
		#region Properties
		
		#region OrderReferenceGeneratorId
		/// <summary>
		/// Gets or sets the value of the OrderReferenceGeneratorId property.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[Intersoft.Fensalix.Data.ComponentModel.AutoIncrementAttribute]
		public System.Int32 OrderReferenceGeneratorId
		{
			get
			{
				return (System.Int32)GetValue(OrderReferenceGeneratorIdPropertyMetadata);
				
			}
			set
			{
				SetValue(OrderReferenceGeneratorIdPropertyMetadata, value);
			}
		}
		#endregion
		
		#region Data
		/// <summary>
		/// Gets or sets the value of the Data property.
		/// </summary>
		[MaxLength(200)]
		public System.String Data
		{
			get
			{
				return (System.String)GetValue(DataPropertyMetadata);
				
			}
			set
			{
				SetValue(DataPropertyMetadata, value);
			}
		}
		#endregion
		
		#region Timestamp
		/// <summary>
		/// Gets or sets the value of the Timestamp property.
		/// </summary>
		[MaxLength(8)]
		public System.Byte[] Timestamp
		{
			get
			{
				return (System.Byte[])GetValue(TimestampPropertyMetadata);
				
			}
			set
			{
				SetValue(TimestampPropertyMetadata, value);
			}
		}
		#endregion
        

		#endregion
		
	}
}
