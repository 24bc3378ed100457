using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The StoreApp repository (read and saved through the cloud service), as the view models resolve it; StoreAppRepository implements it.
    /// </summary>
    public interface IStoreAppRepository : IEditableEntityRepository<StoreApp, Guid>
    {
    }
}
