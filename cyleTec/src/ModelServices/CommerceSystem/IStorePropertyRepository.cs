using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The StoreProperty repository (read and saved through the cloud service), as the view models resolve it; StorePropertyRepository implements it.
    /// </summary>
    public interface IStorePropertyRepository : IEditableEntityRepository<StoreProperty, Guid>
    {
    }
}
