using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The CustomerGroup repository (kept in the device's local store), as the view models resolve it; CustomerGroupRepository implements it.
    /// </summary>
    public interface ICustomerGroupRepository : ILocalEntityRepository, IEditableEntityRepository<CustomerGroup, Guid>
    {
    }
}
