using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// The PosQueueSetting repository (kept in the device's local store), as the view models resolve it; PosQueueSettingRepository implements it.
    /// </summary>
    public interface IPosQueueSettingRepository : ILocalEntityRepository, IEditableEntityRepository<PosQueueSetting, Guid>
    {
    }
}
