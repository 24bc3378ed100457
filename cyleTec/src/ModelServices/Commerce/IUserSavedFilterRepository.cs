using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The UserSavedFilter repository (kept in the device's local store), as the view models resolve it; UserSavedFilterRepository implements it.
    /// </summary>
    public interface IUserSavedFilterRepository : ILocalEntityRepository, IEditableEntityRepository<UserSavedFilter, Guid>
    {
    }
}
