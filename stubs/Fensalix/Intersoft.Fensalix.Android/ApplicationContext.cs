// Stand-in for the Fensalix framework's Android application context base (Intersoft.Fensalix.Android.ApplicationContext): written from its callers.
using System;
using global::Android.Content;

namespace Intersoft.Fensalix.Android
{
    /// <summary>The context the app service hands out on Android: the native (application) context, the device and the root view model.</summary>
    public class ApplicationContext : IApplicationContext
    {
        public object Context { get; protected set; }
        public DeviceInfo Device { get; protected set; }
        public PlatformInfo Platform { get; protected set; }
        public object RootViewModel { get; set; }
        public Type RootViewModelType { get; set; }

        public virtual Context GetNativeContext()
        {
            return this.Context as Context ?? AndroidUtility.GetApplicationContext();
        }
    }
}
