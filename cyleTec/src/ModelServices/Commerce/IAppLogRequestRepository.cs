using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The AppLogRequest repository (read and saved through the cloud service), as the view models resolve it; AppLogRequestRepository implements it.
    /// </summary>
    public interface IAppLogRequestRepository : IEditableEntityRepository<AppLogRequest, Guid>
    {
    }
}
