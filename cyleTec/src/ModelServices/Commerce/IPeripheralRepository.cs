using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Peripheral repository (kept in the device's local store), as the view models resolve it; PeripheralRepository implements it.
    /// </summary>
    public interface IPeripheralRepository : ILocalEntityRepository, IEditableEntityRepository<Peripheral, Guid>
    {
    }
}
