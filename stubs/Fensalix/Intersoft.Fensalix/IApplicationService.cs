// Stand-in for the Fensalix framework's IApplicationService: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    public interface IApplicationService : IService
    {
        IApplicationContext GetContext();
        TimerToken ExecuteTimeout(Action<object> callback, TimeSpan timeout, object state);
        /// <summary>The push service received the device's token.</summary>
        void OnDeviceTokenReceived(DeviceToken deviceToken);
        /// <summary>A notification reached the app (027's push handlers pass a RemoteNotification).</summary>
        void OnNotificationReceived(Notification notification);
        /// <summary>Where the app is in its life cycle (027 shows no system notification while it is InBackground).</summary>
        ApplicationState State { get; }
    }
}
