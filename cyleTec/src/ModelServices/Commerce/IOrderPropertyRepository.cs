using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The OrderProperty repository (kept in the device's local store), as the view models resolve it; OrderPropertyRepository implements it.
    /// </summary>
    public interface IOrderPropertyRepository : ILocalEntityRepository, IEditableEntityRepository<OrderProperty, Guid>
    {
    }
}
