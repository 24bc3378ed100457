using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Modifier repository (kept in the device's local store), as the view models resolve it; ModifierRepository implements it.
    /// </summary>
    public interface IModifierRepository : ILocalEntityRepository, IEditableEntityRepository<Modifier, Guid>
    {
    }
}
