using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The UserGroup repository (read and saved through the cloud service), as the view models resolve it; UserGroupRepository implements it.
    /// </summary>
    public interface IUserGroupRepository : IEditableEntityRepository<UserGroup, Guid>
    {
    }
}
