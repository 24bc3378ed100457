using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The StoreTask repository (read and saved through the cloud service), as the view models resolve it; StoreTaskRepository implements it.
    /// </summary>
    public interface IStoreTaskRepository : IEditableEntityRepository<StoreTask, Guid>
    {
    }
}
