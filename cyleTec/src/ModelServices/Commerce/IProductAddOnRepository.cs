using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductAddOn repository (read and saved through the cloud service), as the view models resolve it; ProductAddOnRepository implements it.
    /// </summary>
    public interface IProductAddOnRepository : IEditableEntityRepository<ProductAddOn, Guid>
    {
    }
}
