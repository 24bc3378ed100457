/*
 * Tablet root screen for PosLoadSettingsViewModel, with its own content layout. On creation it
 * keeps the display on and copies this package's installed version name into the shared
 * AppViewModel as GooglePlayVersion. LoadSettingActivityPhone derives from it and changes only the
 * registration and the orientation.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.AppFramework;

namespace norroRen.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [Intersoft.Fensalix.RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
    public class LoadSettingActivity : AppCompatActivity<PosLoadSettingsViewModel>
    {
        public LoadSettingActivity()
        {
        }

        public LoadSettingActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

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
        /// <summary>
        /// Overrides the layout id used for this activity's content with
        /// fragment_pos_load_settings.
        /// </summary>
        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.fragment_pos_load_settings;
            }
        }

        //AppCommerce
        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            // Flags of 0 request no extra sections; only VersionName is used, and nothing is
            // written when no package info comes back.
            var pInfo = PackageManager.GetPackageInfo(PackageName, 0);
            if(pInfo!=null)
            {
                Container.Current.Resolve<cyleTec.ViewModels.AppViewModel>().GooglePlayVersion = pInfo.VersionName;
            }
        }
    }
}
