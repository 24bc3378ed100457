using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// The Order repository (kept in the device's local store), as the view models resolve it; PooOrderRepository implements it.
    /// </summary>
    public interface IPooOrderRepository : IOrderRepository, ILocalEntityRepository, IEditableEntityRepository<Order, Guid>
    {
    }
}
