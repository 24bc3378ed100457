using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The AppMapping repository (read and saved through the cloud service), as the view models resolve it; AppMappingRepository implements it.
    /// </summary>
    public interface IAppMappingRepository : IEditableEntityRepository<AppMapping, Guid>
    {
    }
}
