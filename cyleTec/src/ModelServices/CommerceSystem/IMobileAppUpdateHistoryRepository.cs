using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The MobileAppUpdateHistory repository (read and saved through the cloud service), as the view models resolve it; MobileAppUpdateHistoryRepository implements it.
    /// </summary>
    public interface IMobileAppUpdateHistoryRepository : IEditableEntityRepository<MobileAppUpdateHistory, Guid>
    {
    }
}
