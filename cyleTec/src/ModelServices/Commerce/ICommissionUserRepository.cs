using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The CommissionUser repository (read and saved through the cloud service), as the view models resolve it; CommissionUserRepository implements it.
    /// </summary>
    public interface ICommissionUserRepository : IEditableEntityRepository<CommissionUser, Guid>
    {
    }
}
