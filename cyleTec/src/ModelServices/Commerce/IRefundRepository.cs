using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Refund repository (kept in the device's local store), as the view models resolve it; RefundRepository implements it.
    /// </summary>
    public interface IRefundRepository : ILocalEntityRepository, IEditableEntityRepository<Refund, Guid>
    {
    }
}
