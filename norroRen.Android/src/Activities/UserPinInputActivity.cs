/*
 * Tablet PIN entry screen for UserPinInputViewModel that keeps the display on and sets orientation
 * by device kind in OnCreate. The back key works only while the view model reports the back button
 * as enabled; otherwise the press is dropped without a message. A phone subclass changes only the
 * registration and the orientation attribute.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

namespace norroRen.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [Intersoft.Fensalix.RegisterNavigation(Intersoft.Fensalix.DeviceKind.Tablet)]
    public class UserPinInputActivity : AppCompatActivity<UserPinInputViewModel>
    {
        public UserPinInputActivity()
        {
        }

        public UserPinInputActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Null until the first IsPhone read, then holds the device kind for this instance.
        /// </summary>
        bool? _isPhone;
        bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

                return _isPhone.Value;
            }
        }
        public override void OnBackPressed()
        {
            if(ViewModel.BackButtonDisabled==false)
            {
                base.OnBackPressed();
            }
            
        }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            // Runs after base.OnCreate and overrides the attribute's landscape with portrait on
            // phones.
            if (IsPhone)
            {
                RequestedOrientation = ScreenOrientation.SensorPortrait;
            }
            else
            {
                RequestedOrientation = ScreenOrientation.SensorLandscape;
            }
        }
    }
}
