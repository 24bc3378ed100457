/*
 * Serves as the launcher entry point. This splash-themed activity locks orientation by device kind
 * and loads four native libraries on creation. NoHistory keeps it out of the back stack once the
 * user leaves it.
 */
using System;
using Android.App;
using Intersoft.Fensalix.Android;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using cyleTec.ViewModels;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;

namespace pelleNor.Android
{
    /// <summary>
    /// Listing Orientation and ScreenSize in ConfigurationChanges makes Android deliver rotations
    /// to this activity instead of recreating it.
    /// </summary>
    [Activity(Label = "cyleTec POS F&B", MainLauncher = true, Icon = "@mipmap/icon", Theme = "@style/Theme.Splash", NoHistory = true,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class LaunchActivity : StartActivity
    {
        private bool? _isPhone;

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.Launch; }
        }

        public LaunchActivity() { }

        public LaunchActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                    _isPhone = Intersoft.Fensalix.Android.AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

                return _isPhone.Value;
            }
        }

        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            // Phones get portrait and every other device kind gets landscape, each still following
            // the sensor between the two opposite directions.
            if (IsPhone)
                this.RequestedOrientation = ScreenOrientation.SensorPortrait;
            else
                this.RequestedOrientation = ScreenOrientation.SensorLandscape;

            // A missing or failing library is swallowed, so launch continues without it.
            try
            {
                Java.Lang.JavaSystem.LoadLibrary("DevDriverLog");
                Java.Lang.JavaSystem.LoadLibrary("GrgDevBase");
                Java.Lang.JavaSystem.LoadLibrary("BillDepositLogDev");
                Java.Lang.JavaSystem.LoadLibrary("BA08");
            }
            catch (Exception) { }
        }
    }
}
