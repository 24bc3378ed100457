using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The OutletSetting repository (kept in the device's local store), as the view models resolve it; OutletSettingRepository implements it.
    /// </summary>
    public interface IOutletSettingRepository : ILocalEntityRepository, IEditableEntityRepository<OutletSetting, Guid>
    {
    }
}
