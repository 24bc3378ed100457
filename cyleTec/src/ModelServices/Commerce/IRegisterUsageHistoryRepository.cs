using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The RegisterUsageHistory repository (kept in the device's local store), as the view models resolve it; RegisterUsageHistoryRepository implements it.
    /// </summary>
    public interface IRegisterUsageHistoryRepository : ILocalEntityRepository, IEditableEntityRepository<RegisterUsageHistory, Guid>
    {
    }
}
