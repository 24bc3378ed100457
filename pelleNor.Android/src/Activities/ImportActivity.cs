// After the login, 035's HomeViewModel navigates to ImportViewModel (the store's import); modelled on POS Express's tablet ImportActivity, the framework finds it by its view model type.
using System;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace pelleNor.Android.Activities
{
    /// <summary>
    /// The POS F&amp;B import screen: shown while ImportViewModel imports the store; it keeps the screen on and
    /// publishes the installed version to the app view model.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
    public class ImportActivity : AppCompatActivity<ImportViewModel>
    {
        public ImportActivity()
        {
        }

        public ImportActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.activity_main; }
        }

        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            var info = PackageManager.GetPackageInfo(PackageName, 0);
            if (info != null)
                Container.Current.Resolve<AppViewModel>().GooglePlayVersion = info.VersionName;
        }
    }
}
