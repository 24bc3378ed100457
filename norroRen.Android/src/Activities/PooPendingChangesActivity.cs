/*
 * Root screen for PooPendingChangesViewModel that keeps the display on. Its orientation follows
 * the device kind: portrait for phones and landscape for others. OnCreate sets this after base
 * creation, replacing the landscape from the attribute.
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
    [Intersoft.Fensalix.RegisterNavigation(IsRootView = true)]
    public class PooPendingChangesActivity : AppCompatActivity<PooPendingChangesViewModel>
    {
        public PooPendingChangesActivity()
        {
        }

        public PooPendingChangesActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Holds the device-kind result after the first query; no value means it has not been
        /// queried yet.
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

            // Both choices are sensor variants, so the screen can still flip between the two
            // directions of the chosen orientation.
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
