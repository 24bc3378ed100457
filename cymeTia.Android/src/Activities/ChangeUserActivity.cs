/*
 * Provides the change-user screen in two registrations, driven by ChangeUserViewModel: the phone
 * variant is locked to portrait and the tablet base class to landscape. Back navigation is allowed
 * only when the view model has a current user and the screen was not opened from the lock screen.
 * The screen stays on while shown. Disposing the activity queues a garbage collection on a
 * background thread, and it can log how long that took to logcat when the app settings enable it.
 */
using System;

using Android.App;
using Android.Content.PM;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.AppFramework;


namespace cymeTia.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [RegisterNavigation(DeviceKind.Phone)]
    public class ChangeUserActivityPhone : ChangeUserActivity
    {
        public ChangeUserActivityPhone()
        {
        }

        public ChangeUserActivityPhone(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// Tablet registration and shared implementation; the phone subclass inherits everything below
    /// and changes only the orientation and device kind in its attributes.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet)]
    public class ChangeUserActivity : AppCompatActivity<ChangeUserViewModel>
    {
        #region Constructors and Destructors

        public ChangeUserActivity()
        {
        }

        public ChangeUserActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion Constructors and Destructors

        #region Public Properties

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

        #endregion Public Properties

        #region Methods

        /// <summary>
        /// Also forces portrait at runtime when the device reports itself as a phone, so a phone
        /// that shows this class instead of the phone subclass still gets portrait.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            if (IsPhone)
            {
                RequestedOrientation = ScreenOrientation.SensorPortrait;
            }
        }

        public override void OnBackPressed()
        {
            // Otherwise the press is ignored, which keeps the user on this screen when no user is
            // set or when it was reached from the lock screen.
            if (ViewModel.CurrentUser != null && !ViewModel.IsFromLockScreen)
            {
                base.OnBackPressed();
            }
        }
        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(global::Android.Views.WindowManagerFlags.KeepScreenOn);
        }

        /// <summary>
        /// Resolved from the container on every read instead of being cached in the activity.
        /// </summary>
        public cyleTec.CommerceAppSettings CommerceAppSettings
        {
            get
            {
                var settings = Container.Current.Resolve<cyleTec.CommerceAppSettings>();
                return settings;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                var service = Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.Fensalix.IViewService>();
                service.RunOnBackgroundThread(() =>
                {
                    var start = DateTime.Now;
                    // A fresh GUID ties the start and end log lines of one collection together;
                    // two disposals close together log two distinct ids.
                    Guid uid = Guid.NewGuid();
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                        global::Android.Util.Log.Info("cyleTec_Info", "GC COLLECT FROM CHANGE USER " + uid.ToString());
                    GC.Collect();
                    var end = DateTime.Now;
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                        global::Android.Util.Log.Info("cyleTec_Info", "GC COLLECT FROM CHANGE USER end " + uid.ToString() + " takes " + (end - start).TotalSeconds.ToString() + " seconds");
                }, 0);
            }
        }

        #endregion Methods
    }
}
