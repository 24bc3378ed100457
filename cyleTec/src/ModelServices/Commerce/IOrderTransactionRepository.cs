using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Order repository (kept in the device's local store), as the view models resolve it; OrderTransactionRepository implements it.
    /// </summary>
    public interface IOrderTransactionRepository : IOrderRepository, ILocalEntityRepository, IEditableEntityRepository<Order, Guid>
    {
    }
}
