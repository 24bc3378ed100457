using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The RegisterClosedHistory repository (kept in the device's local store), as the view models resolve it; RegisterClosedHistoryRepository implements it.
    /// </summary>
    public interface IRegisterClosedHistoryRepository : ILocalEntityRepository, IEditableEntityRepository<RegisterClosedHistory, Guid>
    {
    }
}
