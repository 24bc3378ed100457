// Stand-in for the Fensalix framework's IPushNotificationRepository (where push registrations are sent): written from its callers.
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework.PushNotification
{
    public interface IPushNotificationRepository
    {
        /// <summary>Registers the device's push token for its user at the push service; true when the service accepted it.</summary>
        Task<bool> RegisterDeviceTokenAsync(UserDeviceToken deviceToken);
    }
}
