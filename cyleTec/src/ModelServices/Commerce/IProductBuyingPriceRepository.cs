using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductBuyingPrice repository (read and saved through the cloud service), as the view models resolve it; ProductBuyingPriceRepository implements it.
    /// </summary>
    public interface IProductBuyingPriceRepository : IEditableEntityRepository<ProductBuyingPrice, Guid>
    {
    }
}
