using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The OrderDetailProperty repository (kept in the device's local store), as the view models resolve it; OrderDetailPropertyRepository implements it.
    /// </summary>
    public interface IOrderDetailPropertyRepository : ILocalEntityRepository, IEditableEntityRepository<OrderDetailProperty, Guid>
    {
    }
}
