/*
 * Hosts the home screen with the drawer layout, backed by HomeViewModel and importing the
 * LoginBindingProvider bindings. It is registered as the root view for phones in portrait and
 * tablets in landscape. Building the activity deletes any leftover crash log file. On create it
 * keeps the screen on and connects to the Play install referrer service, and the listener stores
 * the referrer string on the shared AppViewModel once setup succeeds. When the view model raises
 * StoreVisible, focus moves to the search box on the UI thread, unless the activity has already
 * been disposed.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Environment = System.Environment;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Device = Intersoft.Fensalix.Device;
using Android.Support.V7.App;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services;
using Android.Content.Res;
using Android.Graphics;
using Com.Android.Installreferrer.Api;

namespace cymeTia.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [RegisterNavigation(DeviceKind.Phone, IsRootView = true)]
    [ImportBinding(typeof(cyleTec.LoginBindingProvider))]
    public class HomeActivityPhone : HomeActivity
    {
        public HomeActivityPhone()
        {
        }
        public HomeActivityPhone(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// Callback target for the install referrer client; it derives from Java.Lang.Object so that
    /// the Java side can call it.
    /// </summary>
    public class InstalRefererListener : Java.Lang.Object, IInstallReferrerStateListener
    {
        /// <summary>
        /// Must be set before StartConnection, because the setup callback uses it to read the
        /// referrer and end the connection.
        /// </summary>
        public InstallReferrerClient InstallReferrerClient { get; set; }
        public AppViewModel AppViewModel { get { return Container.Current.Resolve<AppViewModel>(); } }

        public void OnInstallReferrerServiceDisconnected()
        {
        }

        /// <summary>
        /// p0 is the setup response code; any code other than Ok, or a missing client, leaves
        /// ReferrerUrl unchanged. Errors while reading the referrer are swallowed, and in that case
        /// the connection is not ended here.
        /// </summary>
        public void OnInstallReferrerSetupFinished(int p0)
        {
            try
            {
                if (p0 == (int)InstallReferrerResponse.Ok && InstallReferrerClient != null)
                {
                    string strInstallReferrer = InstallReferrerClient.InstallReferrer.InstallReferrer;
                    AppViewModel.ReferrerUrl = strInstallReferrer;
                    InstallReferrerClient.EndConnection();
                }
            }
            catch { }
        }
    }

    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
    [ImportBinding(typeof(cyleTec.LoginBindingProvider))]
    public class HomeActivity : AppCompatActivity<HomeViewModel>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Both constructors remove the crash log, so the file is deleted whether the activity is
        /// created from managed code or by the runtime through its Java handle.
        /// </summary>
        public HomeActivity()
        {
            DeleteCrashLogFile();
        }

        public HomeActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            DeleteCrashLogFile();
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

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.activity_main_drawer;
            }
        }

        /// <summary>
        /// Set in Dispose and checked when handling property changes, so that no view lookups run
        /// on a disposed activity.
        /// </summary>
        public bool IsDisposed { get; set; }

        #endregion Public Properties

        public void GetReferrer()
        {
            InstallReferrerClient referrerClient = InstallReferrerClient.NewBuilder(this).Build();
            InstalRefererListener mIRSL = new InstalRefererListener();
            mIRSL.InstallReferrerClient = referrerClient;
            referrerClient.StartConnection(mIRSL);
        }

        #region Methods
        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(global::Android.Views.WindowManagerFlags.KeepScreenOn);

            GetReferrer();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            IsDisposed = true;
        }
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            // Property changes can still arrive after disposal, and they are dropped here instead
            // of touching a disposed activity.
            if (IsDisposed) { return; }
            if (e.PropertyName == "StoreVisible")
            {
                // The change may be raised off the UI thread, so the view lookup and the focus
                // request run on the UI thread; the null check covers layouts that have no
                // SearchText.
                RunOnUiThread(() =>
                {
                    EditText searchTxt = FindViewById<EditText>(Resource.Id.SearchText);
                    if (searchTxt != null) searchTxt.RequestFocus(FocusSearchDirection.Down);

                });
            }
        }

        public void DeleteCrashLogFile()
        {
            // The path points to cyleTec_crash_log.txt under the app's personal folder; if the
            // file is missing, nothing is done.
            string crashLogPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "cyleTec_crash_log.txt");
            if (System.IO.File.Exists(crashLogPath))
            {
                System.IO.File.Delete(crashLogPath);
            }
        }
    }
    #endregion Methods
}
