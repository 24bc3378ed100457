using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The SerialNumber repository (kept in the device's local store), as the view models resolve it; SerialNumberRepository implements it.
    /// </summary>
    public interface ISerialNumberRepository : ILocalEntityRepository, IEditableEntityRepository<SerialNumber, Guid>
    {
    }
}
