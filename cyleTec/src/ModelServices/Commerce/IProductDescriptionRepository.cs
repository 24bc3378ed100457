using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductDescription repository (kept in the device's local store), as the view models resolve it; ProductDescriptionRepository implements it.
    /// </summary>
    public interface IProductDescriptionRepository : ILocalEntityRepository, IEditableEntityRepository<ProductDescription, Guid>
    {
    }
}
