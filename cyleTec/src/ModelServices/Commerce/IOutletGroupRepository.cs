using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The OutletGroup repository (read and saved through the cloud service), as the view models resolve it; OutletGroupRepository implements it.
    /// </summary>
    public interface IOutletGroupRepository : IEditableEntityRepository<OutletGroup, Guid>
    {
    }
}
