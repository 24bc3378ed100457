/*
 * Phone root registration of the load-settings screen. It inherits the behavior, layout and view
 * model of LoadSettingActivity, and differs only in its portrait orientation and the phone device
 * kind in its registration.
 */
using System;
using Android.App;
using Android.Content.PM;

namespace norroRen.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]    
    [Intersoft.Fensalix.RegisterNavigation(Intersoft.Fensalix.DeviceKind.Phone, IsRootView = true)]
    public class LoadSettingActivityPhone : LoadSettingActivity
    {
        public LoadSettingActivityPhone()
        {
        }

        public LoadSettingActivityPhone(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
