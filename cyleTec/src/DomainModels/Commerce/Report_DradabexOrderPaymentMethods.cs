/*
 * Holds one row that pairs an order Guid with a gateway string, keeping both values in the
 * EntityBase property store instead of backing fields. The static constructor registers one
 * EntityProperty descriptor per value and then calls _Initialize. Each property accessor passes
 * its descriptor to GetValue or SetValue. C# runs the static constructor before the first instance
 * or static member is used, so the descriptors are assigned before any accessor reads them.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce 
{
	public class Report_DradabexOrderPaymentMethods : EntityBase
	{	
		public static EntityProperty OrderIdPropertyMetadata;
		public static EntityProperty GatewayPropertyMetadata;
		static  Report_DradabexOrderPaymentMethods()	
		{
			OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_DradabexOrderPaymentMethods, System.Guid>("OrderId", isReadOnly: false, isRequired: true, isPrimaryKey: false, description: @"", format: @"", defaultValue: null, nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			GatewayPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_DradabexOrderPaymentMethods, System.String>("Gateway", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));

			_Initialize();
		}
		
		internal static new void _Initialize()
		{
			EntityRelations.Initialize();
		}

		[PrimaryKey]
		public System.Guid OrderId
		{
			get { return (System.Guid)GetValue(OrderIdPropertyMetadata); }
			set { SetValue(OrderIdPropertyMetadata, value); }
		}

		[MaxLength(4000)]
		public System.String Gateway
		{
			get { return (System.String)GetValue(GatewayPropertyMetadata); }
			set { SetValue(GatewayPropertyMetadata, value); }
		}
	}
}
