using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// The OrderDetail repository (kept in the device's local store), as the view models resolve it; PooOrderDetailRepository implements it.
    /// </summary>
    public interface IPooOrderDetailRepository : IOrderDetailRepository, ILocalEntityRepository, IEditableEntityRepository<OrderDetail, Guid>
    {
    }
}
