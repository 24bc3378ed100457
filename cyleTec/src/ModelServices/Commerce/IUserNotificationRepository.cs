using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The UserNotification repository (read and saved through the cloud service), as the view models resolve it; UserNotificationRepository implements it.
    /// </summary>
    public interface IUserNotificationRepository : IEditableEntityRepository<UserNotification, Guid>
    {
    }
}
