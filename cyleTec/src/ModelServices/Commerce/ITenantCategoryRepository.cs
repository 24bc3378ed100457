using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The TenantCategory repository (read from the device's local store), as the view models resolve it; TenantCategoryRepository implements it.
    /// </summary>
    public interface ITenantCategoryRepository : ILocalEntityRepository, IDataRepository<TenantCategory>
    {
    }
}
