/*
 * Phone registration of the register-closed screen. It uses portrait and the same binding
 * provider, and inherits the image drawing, back handling and property handling of
 * RegisterClosedActivity unchanged.
 */
using System;
using Android.App;
using Android.Content.PM;
using cyleTec;

namespace norroRen.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [Intersoft.Fensalix.RegisterNavigation((Intersoft.Fensalix.DeviceKind.Phone))]
    [Intersoft.Fensalix.ImportBinding(typeof(RegisterClosedBindingProvider))]
    public class RegisterClosedActivityPhone : RegisterClosedActivity
    {
        public RegisterClosedActivityPhone()
        {
        }

        public RegisterClosedActivityPhone(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
