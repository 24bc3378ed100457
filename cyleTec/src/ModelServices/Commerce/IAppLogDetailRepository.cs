using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The AppLogDetail repository (read and saved through the cloud service), as the view models resolve it; AppLogDetailRepository implements it.
    /// </summary>
    public interface IAppLogDetailRepository : IEditableEntityRepository<AppLogDetail, Guid>
    {
    }
}
