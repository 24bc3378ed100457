using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductTax repository (kept in the device's local store), as the view models resolve it; ProductTaxRepository implements it.
    /// </summary>
    public interface IProductTaxRepository : ILocalEntityRepository, IEditableEntityRepository<ProductTax>
    {
    }
}
