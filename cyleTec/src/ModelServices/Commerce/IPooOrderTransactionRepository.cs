using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Order repository (kept in the device's local store), as the view models resolve it; PooOrderTransactionRepository implements it.
    /// </summary>
    public interface IPooOrderTransactionRepository : IOrderRepository, ILocalEntityRepository, IEditableEntityRepository<Order, Guid>
    {
    }
}
