using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ProductModifierGroup repository (kept in the device's local store), as the view models resolve it; ProductModifierGroupRepository implements it.
    /// </summary>
    public interface IProductModifierGroupRepository : ILocalEntityRepository, IEditableEntityRepository<ProductModifierGroup>
    {
    }
}
