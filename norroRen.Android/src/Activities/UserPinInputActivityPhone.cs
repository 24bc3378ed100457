/*
 * Phone registration of the PIN entry screen, portrait by attribute. It inherits the back handling
 * and the display and orientation logic of UserPinInputActivity.
 */
using System;
using Android.App;
using Android.Content.PM;

namespace norroRen.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [Intersoft.Fensalix.RegisterNavigation(Intersoft.Fensalix.DeviceKind.Phone)]
    public class UserPinInputActivityPhone : UserPinInputActivity
    {
        public UserPinInputActivityPhone()
        {
        }

        public UserPinInputActivityPhone(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
