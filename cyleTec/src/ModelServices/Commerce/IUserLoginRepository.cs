using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The UserLogin repository (kept in the device's local store), as the view models resolve it; UserLoginRepository implements it.
    /// </summary>
    public interface IUserLoginRepository : ILocalEntityRepository, IEditableEntityRepository<UserLogin, Guid>
    {
    }
}
