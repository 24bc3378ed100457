/*
 * Declares the push service contract: hold settings, expose a container, and start device
 * registration.
 */
using Intersoft.Fensalix.Containers;

namespace Intersoft.Fensalix.Services.PushNotification
{
    public interface IPushNotificationService : IService
    {
        IocContainer Container { get; }

        PushNotificationSettings GetSettings();
        void Initialize(PushNotificationSettings settings);
        void RegisterDevice();
    }
}
