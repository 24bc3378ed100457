using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The UserOutletGroup repository (read and saved through the cloud service), as the view models resolve it; UserOutletGroupRepository implements it.
    /// </summary>
    public interface IUserOutletGroupRepository : IEditableEntityRepository<UserOutletGroup, Guid>
    {
    }
}
