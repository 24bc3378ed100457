using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The StoreCoupon repository (read and saved through the cloud service), as the view models resolve it; StoreCouponRepository implements it.
    /// </summary>
    public interface IStoreCouponRepository : IEditableEntityRepository<StoreCoupon, Guid>
    {
    }
}
