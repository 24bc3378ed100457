/*
 * Defines the root import screen, backed by ImportViewModel and the activity_main layout, with a
 * portrait phone variant and a landscape tablet variant. On create it logs a start message, keeps
 * the screen on and copies the installed package's version name into the shared AppViewModel as
 * GooglePlayVersion. It then reads the Firebase instance token and passes it to the application
 * service as an Android device token. If getting the token fails, the error is ignored and startup
 * continues without registration.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using cyleTec;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;

namespace cymeTia.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [RegisterNavigation(DeviceKind.Phone, IsRootView = true)]
    public class ImportActivityPhone : ImportActivity
    {
        public ImportActivityPhone()
        {
        }
        public ImportActivityPhone(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
    public class ImportActivity : AppCompatActivity<cyleTec.ViewModels.ImportViewModel>
    {
        #region Constructors and Destructors

        public ImportActivity()
        {
        }

        public ImportActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion Constructors and Destructors

        #region Public Properties

        /// <summary>
        /// Resolved from the container on each read; nothing is cached in the activity.
        /// </summary>
        public cyleTec.CommerceAppSettings CommerceAppSettings
        {
            get
            {
                var settings = Container.Current.Resolve<cyleTec.CommerceAppSettings>();
                return settings;
            }
        }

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
            global::Android.Util.Log.Info("cyleTec_Info", "cyleTec is starting");
            Window.AddFlags(global::Android.Views.WindowManagerFlags.KeepScreenOn);
            // Flags 0 requests only the basic package info, which is enough to read VersionName.
            var info = PackageManager.GetPackageInfo(PackageName, 0);
            if (info != null)
            {
                Container.Current.Resolve<cyleTec.ViewModels.AppViewModel>().GooglePlayVersion = info.VersionName;
            }
            GetDeviceToken();
        }

        /// <summary>
        /// Any exception thrown while reading the token or passing it on is swallowed, so a failed
        /// registration never stops the activity from starting.
        /// </summary>
        public void GetDeviceToken()
        {
            try
            {
                string token= Firebase.Iid.FirebaseInstanceId.Instance.Token;
                SendRegistrationToServer(token);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Passes the device token to the application service.
        /// </summary>
        /// <param name="token">The token.</param>
        void SendRegistrationToServer(string token)
        {
            // The token is tagged with OSKind.Android before it is handed to the application
            // service.
            var applicationService = Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.Fensalix.IApplicationService>();
            applicationService.OnDeviceTokenReceived(new Intersoft.Fensalix.DeviceToken { Token = token, OperatingSystem = Intersoft.Fensalix.OSKind.Android });
        }

        /// <summary>
        /// Adds nothing to the base initialization; it only marks an override point for view-model
        /// setup.
        /// </summary>
        protected override void InitializeViewModel()
        {
            base.InitializeViewModel();
        }

        #endregion Methods
    }
}
