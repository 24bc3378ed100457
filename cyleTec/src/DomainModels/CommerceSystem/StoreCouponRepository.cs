/*
 * Repository for StoreCoupon entities keyed by Guid. It inherits editing and sets its resource
 * name.
 */
#region

using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

#endregion

namespace cyleTec.DomainModels.CommerceSystem
{
	public class StoreCouponRepository : EditableEntityRepository<StoreCoupon, Guid>, IStoreCouponRepository
	{
		public StoreCouponRepository (IEntityContainer entityContainer)
			: base(entityContainer)
		{
			ResourceName = "StoreCoupons";
		}
	}
}
