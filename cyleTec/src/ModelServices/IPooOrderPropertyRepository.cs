using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// The OrderProperty repository (kept in the device's local store), as the view models resolve it; PooOrderPropertyRepository implements it.
    /// </summary>
    public interface IPooOrderPropertyRepository : ILocalEntityRepository, IEditableEntityRepository<OrderProperty, Guid>
    {
    }
}
