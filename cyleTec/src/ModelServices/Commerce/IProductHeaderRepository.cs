using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductHeader repository (kept in the device's local store), as the view models resolve it; ProductHeaderRepository implements it.
    /// </summary>
    public interface IProductHeaderRepository : ILocalEntityRepository, IEditableEntityRepository<ProductHeader, Guid>
    {
    }
}
