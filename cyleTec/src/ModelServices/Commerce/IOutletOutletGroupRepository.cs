using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The OutletOutletGroup repository (read and saved through the cloud service), as the view models resolve it; OutletOutletGroupRepository implements it.
    /// </summary>
    public interface IOutletOutletGroupRepository : IEditableEntityRepository<OutletOutletGroup, Guid>
    {
    }
}
