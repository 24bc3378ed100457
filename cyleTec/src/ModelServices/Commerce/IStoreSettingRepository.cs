using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The StoreSetting repository (kept in the device's local store), as the view models resolve it; StoreSettingRepository implements it.
    /// </summary>
    public interface IStoreSettingRepository : ILocalEntityRepository, IEditableEntityRepository<StoreSetting, Guid>
    {
    }
}
