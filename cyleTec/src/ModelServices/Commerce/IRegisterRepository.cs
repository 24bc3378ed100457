using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Register repository (kept in the device's local store), as the view models resolve it; RegisterRepository implements it.
    /// </summary>
    public interface IRegisterRepository : ILocalEntityRepository, IEditableEntityRepository<Register, Guid>
    {
    }
}
