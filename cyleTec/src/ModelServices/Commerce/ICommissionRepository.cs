using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Commission repository (read and saved through the cloud service), as the view models resolve it; CommissionRepository implements it.
    /// </summary>
    public interface ICommissionRepository : IEditableEntityRepository<Commission, Guid>
    {
    }
}
