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
            Device = new DeviceInfo { Kind = application.DeviceKind, Name = global::Android.OS.Build.Model, Model = global::Android.OS.Build.Model, Manufacturer = global::Android.OS.Build.Manufacturer };
            Platform = new PlatformInfo { OperatingSystem = OSKind.Android, Version = global::Android.OS.Build.VERSION.SdkInt.ToString() };
        }
    }
}
