using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The UserRequestToken repository (read and saved through the cloud service), as the view models resolve it; UserRequestTokenRepository implements it.
    /// </summary>
    public interface IUserRequestTokenRepository : IEditableEntityRepository<UserRequestToken, Guid>
    {
    }
}
