using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ModifierGroup repository (kept in the device's local store), as the view models resolve it; ModifierGroupRepository implements it.
    /// </summary>
    public interface IModifierGroupRepository : ILocalEntityRepository, IEditableEntityRepository<ModifierGroup, Guid>
    {
    }
}
