// Stand-in for the Fensalix framework's Android application context: written from its callers.
using System;

namespace Intersoft.Fensalix.Android
{
    /// <summary>The application context the app service gets: the application object, the device and the root view model.</summary>
    public class AndroidApplicationContext : ApplicationContext
    {
        public AndroidApplicationContext(AndroidApplication application)
        {
            Context = application;
            Device = new DeviceInfo { Kind = application.DeviceKind };
            Platform = new PlatformInfo();
        }
    }
}
