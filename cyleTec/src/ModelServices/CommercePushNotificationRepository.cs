/*
 * Adds no members of its own, so every push notification behaviour comes from
 * PushNotificationRepository.
 */
using Intersoft.Fensalix;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.PushNotification;

namespace cyleTec.ModelServices
{
    public class CommercePushNotificationRepository : PushNotificationRepository
    {
    }
}
