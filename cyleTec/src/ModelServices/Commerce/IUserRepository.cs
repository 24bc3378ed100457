using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The User repository (kept in the device's local store), as the view models resolve it; UserRepository implements it.
    /// </summary>
    public interface IUserRepository : ILocalEntityRepository, IEditableEntityRepository<User, Guid>
    {
    }
}
