using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The RegisterShiftTransaction repository (kept in the device's local store), as the view models resolve it; RegisterShiftTransactionRepository implements it.
    /// </summary>
    public interface IRegisterShiftTransactionRepository : ILocalEntityRepository, IEditableEntityRepository<RegisterShiftTransaction, Guid>
    {
    }
}
