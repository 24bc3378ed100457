using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductTag repository (kept in the device's local store), as the view models resolve it; ProductTagRepository implements it.
    /// </summary>
    public interface IProductTagRepository : ILocalEntityRepository, IEditableEntityRepository<ProductTag>
    {
    }
}
