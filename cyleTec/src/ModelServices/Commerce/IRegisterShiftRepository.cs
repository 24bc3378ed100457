using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The RegisterShift repository (kept in the device's local store), as the view models resolve it; RegisterShiftRepository implements it.
    /// </summary>
    public interface IRegisterShiftRepository : ILocalEntityRepository, IEditableEntityRepository<RegisterShift, Guid>
    {
    }
}
