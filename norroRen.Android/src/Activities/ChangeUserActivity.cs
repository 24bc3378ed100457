/*
 * Hosts the change-user screen for ChangeUserViewModel and keeps the display awake. The back key
 * works only once the view model has a current user and the screen was not opened from the lock
 * screen, so the user cannot leave without a user selected. Phones switch to portrait after base
 * initialization, and tablets keep the landscape set in the attribute. On disposal, a garbage
 * collection is queued on a background thread and timed, and it is logged only when log output is
 * enabled in the settings.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using cyleTec;
using cyleTec.Commands;
using cyleTec.Extensions;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Logging;
using Java.Util;
// unused alias to a type that does not exist: using ICommand = Intersoft.Fensalix.ICommand;

namespace norroRen.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet)]

    public class ChangeUserActivity : AppCompatActivity<ChangeUserViewModel>
    {
        public ChangeUserActivity()
        {
        }

        public ChangeUserActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Stays null until IsPhone is first read; the device kind is then asked once and kept for
        /// the life of this instance.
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

        protected override void Initialize()
        {
            base.Initialize();
            if(IsPhone)
            {
                RequestedOrientation = ScreenOrientation.SensorPortrait;
            }
        }
        public override void OnBackPressed()
        {
            // Both conditions must hold; otherwise the key press is swallowed and the screen
            // stays.
            if(ViewModel.CurrentUser!=null && ViewModel.IsFromLockScreen==false)
            {
                base.OnBackPressed();
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }
        //AppCommerce
        public CommerceAppSettings CommerceAppSettings
        {
            // Resolved from the container on every read rather than cached; the dispose lambda
            // below reads it up to twice.
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if(disposing)
            {
                ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
                {

                    // The GUID pairs the start and end log lines of one collection, and the
                    // elapsed time is wall-clock seconds. For example, a start at 10.00 s and an
                    // end at 10.25 s logs "takes 0.25 seconds".
                    var BeginTime = DateTime.Now;
                    var SessionId = Guid.NewGuid();
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        global::Android.Util.Log.Info("cyleTec_Info", "GC COLLECT FROM CHANGE USER " + SessionId.ToString());
                    }
                    GC.Collect();
                    var EndTime = DateTime.Now;
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        global::Android.Util.Log.Info("cyleTec_Info", "GC COLLECT FROM CHANGE USER end " + SessionId.ToString() + " takes " + (EndTime - BeginTime).TotalSeconds + " seconds");
                    }
                });

            }
        }
    }
}
