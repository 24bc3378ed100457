using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The PriceBook repository (kept in the device's local store), as the view models resolve it; PriceBookRepository implements it.
    /// </summary>
    public interface IPriceBookRepository : ILocalEntityRepository, IEditableEntityRepository<PriceBook, Guid>
    {
    }
}
