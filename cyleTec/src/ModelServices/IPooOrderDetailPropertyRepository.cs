using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// The OrderDetailProperty repository (kept in the device's local store), as the view models resolve it; PooOrderDetailPropertyRepository implements it.
    /// </summary>
    public interface IPooOrderDetailPropertyRepository : ILocalEntityRepository, IEditableEntityRepository<OrderDetailProperty, Guid>
    {
    }
}
