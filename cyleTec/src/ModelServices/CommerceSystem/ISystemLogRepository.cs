using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The SystemLog repository (read and saved through the cloud service), as the view models resolve it; SystemLogRepository implements it.
    /// </summary>
    public interface ISystemLogRepository : IEditableEntityRepository<SystemLog, Guid>
    {
    }
}
