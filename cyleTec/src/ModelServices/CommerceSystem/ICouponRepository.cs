using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The Coupon repository (read and saved through the cloud service), as the view models resolve it; CouponRepository implements it.
    /// </summary>
    public interface ICouponRepository : IEditableEntityRepository<Coupon, Guid>
    {
    }
}
