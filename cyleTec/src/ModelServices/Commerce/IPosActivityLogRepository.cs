using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The PosActivityLog repository (kept in the device's local store), as the view models resolve it; PosActivityLogRepository implements it.
    /// </summary>
    public interface IPosActivityLogRepository : ILocalEntityRepository, IEditableEntityRepository<PosActivityLog, Guid>
    {
    }
}
