/*
 * Provides the root settings-loading screen, driven by PosLoadSettingsViewModel and the
 * activity_main layout, with a portrait phone variant and a landscape tablet variant. On create it
 * keeps the screen on and stores the installed package's version name on the shared AppViewModel
 * as GooglePlayVersion.
 */
using Android.App;
using Android.Content.PM;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;
using Intersoft.AppFramework;

namespace cymeTia.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [RegisterNavigation(DeviceKind.Phone, IsRootView = true)]
    public class LoadSettingActivityPhone : LoadSettingActivity
    {
        public LoadSettingActivityPhone()
        {
        }
        public LoadSettingActivityPhone(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// Tablet registration and shared implementation; the phone subclass changes only the
    /// orientation and the device-kind registration.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
    public class LoadSettingActivity : AppCompatActivity<PosLoadSettingsViewModel>
    {
        #region Constructors and Destructors

        public LoadSettingActivity()
        {
        }

        public LoadSettingActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion Constructors and Destructors

        #region Public Properties

        /// <summary>
        /// Cached device-kind result, filled on the first read of IsPhone.
        /// </summary>
        private bool? _isPhone;
        bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                {
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        /// <summary>
        /// Both variants inflate activity_main as their content.
        /// </summary>
        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.activity_main;
            }
        }

        #endregion Public Properties

        #region Methods
        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(global::Android.Views.WindowManagerFlags.KeepScreenOn);
            // Flags 0 requests only basic package info, which is enough to read VersionName;
            // ImportActivity makes the same assignment, so either root screen sets
            // GooglePlayVersion.
            var info = PackageManager.GetPackageInfo(PackageName, 0);
            if (info != null)
            {
                Container.Current.Resolve<cyleTec.ViewModels.AppViewModel>().GooglePlayVersion = info.VersionName;
            }

        }

        /// <summary>
        /// Resolved from the container each time it is read.
        /// </summary>
        public cyleTec.CommerceAppSettings CommerceAppSettings
        {
            get
            {
                var settings = Container.Current.Resolve<cyleTec.CommerceAppSettings>();
                return settings;
            }
        }

        #endregion Methods
    }
}
