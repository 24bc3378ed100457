using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Store repository (kept in the device's local store), as the view models resolve it; StoreRepository implements it.
    /// </summary>
    public interface IStoreRepository : ILocalEntityRepository, IEditableEntityRepository<Store, Guid>
    {
    }
}
