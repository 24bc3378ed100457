using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The OrderDetail repository (kept in the device's local store), as the view models resolve it; OrderDetailRepository implements it.
    /// </summary>
    public interface IOrderDetailRepository : ILocalEntityRepository, IEditableEntityRepository<OrderDetail, Guid>
    {
    }
}
