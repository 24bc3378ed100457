using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The StorePage repository (read and saved through the cloud service), as the view models resolve it; StorePageRepository implements it.
    /// </summary>
    public interface IStorePageRepository : IEditableEntityRepository<StorePage, Guid>
    {
    }
}
