using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The App repository (read and saved through the cloud service), as the view models resolve it; AppRepository implements it.
    /// </summary>
    public interface IAppRepository : IEditableEntityRepository<App, Guid>
    {
    }
}
