using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The RefundDetail repository (kept in the device's local store), as the view models resolve it; RefundDetailRepository implements it.
    /// </summary>
    public interface IRefundDetailRepository : ILocalEntityRepository, IEditableEntityRepository<RefundDetail, Guid>
    {
    }
}
