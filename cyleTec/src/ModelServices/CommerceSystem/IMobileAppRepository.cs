using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The MobileApp repository (read and saved through the cloud service), as the view models resolve it; MobileAppRepository implements it.
    /// </summary>
    public interface IMobileAppRepository : IEditableEntityRepository<MobileApp, Guid>
    {
    }
}
