using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The PriceBookProduct repository (kept in the device's local store), as the view models resolve it; PriceBookProductRepository implements it.
    /// </summary>
    public interface IPriceBookProductRepository : ILocalEntityRepository, IEditableEntityRepository<PriceBookProduct, Guid>
    {
    }
}
