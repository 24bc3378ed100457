using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The MobileAppUpdate repository (read and saved through the cloud service), as the view models resolve it; MobileAppUpdateRepository implements it.
    /// </summary>
    public interface IMobileAppUpdateRepository : IEditableEntityRepository<MobileAppUpdate, Guid>
    {
    }
}
