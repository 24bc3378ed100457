using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// The PosSetting repository (kept in the device's local store), as the view models resolve it; PosSettingRepository implements it.
    /// </summary>
    public interface IPosSettingRepository : ILocalEntityRepository, IEditableEntityRepository<PosSetting, Guid>
    {
    }
}
