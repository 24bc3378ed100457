using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The NotificationSetting repository (read and saved through the cloud service), as the view models resolve it; NotificationSettingRepository implements it.
    /// </summary>
    public interface INotificationSettingRepository : IEditableEntityRepository<NotificationSetting, Guid>
    {
    }
}
