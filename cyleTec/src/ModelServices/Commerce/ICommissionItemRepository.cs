using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The CommissionItem repository (read and saved through the cloud service), as the view models resolve it; CommissionItemRepository implements it.
    /// </summary>
    public interface ICommissionItemRepository : IEditableEntityRepository<CommissionItem, Guid>
    {
    }
}
