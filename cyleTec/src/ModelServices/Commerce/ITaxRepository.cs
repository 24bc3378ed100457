using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Tax repository (kept in the device's local store), as the view models resolve it; TaxRepository implements it.
    /// </summary>
    public interface ITaxRepository : ILocalEntityRepository, IEditableEntityRepository<Tax, Guid>
    {
    }
}
