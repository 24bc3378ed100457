/*
 * Provides the import screen for ImportViewModel as two registered root views: the phone subclass
 * locked to portrait and the base class, for tablets, locked to landscape, both inflating
 * ImportLayout. On creation it logs startup, keeps the screen on and copies the installed
 * package's version name into the shared AppViewModel. A helper wraps a received token with the
 * Android OS kind and passes it to the application service.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System.ComponentModel;
using AndroidNotification = Android.App.Notification;
using cyleTec;
using cyleTec.ViewModels;
using Android.Views.InputMethods;

namespace telriTix.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [RegisterNavigation(DeviceKind.Phone, IsRootView = true)]
    public class ImportActivityPhone : ImportActivity
    {
        public ImportActivityPhone(){}
        public ImportActivityPhone(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
    public class ImportActivity : AppCompatActivity<ImportViewModel>
    {
        bool? _isPhone;
        private bool IsPhone
        {
            get
            {
                if (_isPhone == null)
                {
                    var kind = AndroidUtility.GetDeviceKind();
                    _isPhone = kind == DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.ImportLayout;
            }
        }

        public ImportActivity(){}
        public ImportActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public CommerceAppSettings CommerceAppSettings
        {
            // Resolved from the container on every read rather than stored in a field.
            get { return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>(); }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Log.Info("cyleTec_Info", "cyleTec is starting");
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            // Set the version of the application
            var info = this.PackageManager.GetPackageInfo(this.PackageName, 0);
            // When GetPackageInfo returns null, GooglePlayVersion keeps whatever value it already
            // had.
            if (info != null)
            {
                Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>().GooglePlayVersion = info.VersionName;
            }
            GetDeviceToken();
        }

        public void GetDeviceToken()
        {
        }

        private void SendRegistrationToServer(string token)
        {
            var appService = ServiceProvider.GetService<IApplicationService>();
            // Packs the raw token string with the Android OS kind before handing it to the
            // service.
            var dt = new DeviceToken()
            {
                Token = token,
                OperatingSystem = OSKind.Android
            };
            appService.OnDeviceTokenReceived(dt);
        }

        protected override void InitializeViewModel()
        {
            base.InitializeViewModel();
        }
    }
}
