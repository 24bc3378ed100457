using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The AppLog repository (read and saved through the cloud service), as the view models resolve it; AppLogRepository implements it.
    /// </summary>
    public interface IAppLogRepository : IEditableEntityRepository<AppLog, Guid>
    {
    }
}
