using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The CommissionBonus repository (read and saved through the cloud service), as the view models resolve it; CommissionBonusRepository implements it.
    /// </summary>
    public interface ICommissionBonusRepository : IEditableEntityRepository<CommissionBonus, Guid>
    {
    }
}
