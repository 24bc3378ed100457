using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Tenant repository (kept in the device's local store), as the view models resolve it; TenantRepository implements it.
    /// </summary>
    public interface ITenantRepository : ILocalEntityRepository, IEditableEntityRepository<Tenant, Guid>
    {
    }
}
