// Stand-in for the Fensalix framework's Android application context: written from its callers.
using System;

namespace Intersoft.Fensalix.Android
{
    /// <summary>The application context the app service gets: the application object, the device and the root view model.</summary>
    public class AndroidApplicationContext : IApplicationContext
    {
        public AndroidApplicationContext(AndroidApplication application)
        {
            Context = application;
            Device = new DeviceInfo { Kind = application.DeviceKind };
            Platform = new PlatformInfo();
        }

        public object Context { get; private set; }
        public DeviceInfo Device { get; private set; }
        public PlatformInfo Platform { get; private set; }
        public object RootViewModel { get; set; }
        public Type RootViewModelType { get; set; }
    }
}
