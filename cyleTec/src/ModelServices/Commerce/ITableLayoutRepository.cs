using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The TableLayout repository (kept in the device's local store), as the view models resolve it; TableLayoutRepository implements it.
    /// </summary>
    public interface ITableLayoutRepository : ILocalEntityRepository, IEditableEntityRepository<TableLayout, Guid>
    {
    }
}
