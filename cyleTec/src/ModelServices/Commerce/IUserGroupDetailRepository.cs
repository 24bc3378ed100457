using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The UserGroupDetail repository (read and saved through the cloud service), as the view models resolve it; UserGroupDetailRepository implements it.
    /// </summary>
    public interface IUserGroupDetailRepository : IEditableEntityRepository<UserGroupDetail, Guid>
    {
    }
}
