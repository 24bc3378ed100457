// Stand-in for the Fensalix framework's IApplicationService: written from its callers (023's; other helpers add the members their callers use).
using System;

namespace Intersoft.Fensalix
{
    public interface IApplicationService : IService
    {
        IApplicationContext GetContext();
        TimerToken ExecuteTimeout(Action<object> callback, TimeSpan timeout, object state);
        /// <summary>The push service received the device's token.</summary>
        void OnDeviceTokenReceived(DeviceToken deviceToken);
    }
}
