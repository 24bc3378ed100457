using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductBundleDetail repository (read and saved through the cloud service), as the view models resolve it; ProductBundleDetailRepository implements it.
    /// </summary>
    public interface IProductBundleDetailRepository : IEditableEntityRepository<ProductBundleDetail, Guid>
    {
    }
}
