using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Table repository (kept in the device's local store), as the view models resolve it; TableRepository implements it.
    /// </summary>
    public interface ITableRepository : ILocalEntityRepository, IEditableEntityRepository<Table, Guid>
    {
    }
}
