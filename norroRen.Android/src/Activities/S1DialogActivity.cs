/*
 * Activity for S1DialogViewModel that keeps the display on. Its attribute names no orientation, so
 * OnCreate sets it entirely: portrait on phones and landscape on other devices. It carries no
 * navigation registration attribute.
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
    [Activity]
    public class S1DialogActivity : AppCompatActivity<S1DialogViewModel>
    {
        public S1DialogActivity()
        {
        }

        public S1DialogActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Set on the first IsPhone read and reused, so the device kind is queried at most once per
        /// instance.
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
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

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
