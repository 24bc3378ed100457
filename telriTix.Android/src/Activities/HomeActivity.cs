/*
 * Runs the root screen for HomeViewModel, inflating HomeLayout, keeping the display awake and
 * locking orientation to portrait on phones and landscape otherwise. Each constructor first
 * removes a crash log file from the documents folder, so the file is gone before OnCreate runs.
 * After disposal is flagged, view-model property changes are ignored; otherwise a StoreVisible
 * change moves focus to the store username box on the UI thread.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Android.Support.V4.App;
using System.ComponentModel;
using Android.Media;

namespace telriTix.Android.Activities
{
    [Activity]
    [ImportBinding(typeof(LoginBindingProvider))]
    [RegisterNavigation(IsRootView = true)]
    public class HomeActivity : AppCompatActivity<HomeViewModel>
    {
        /// <summary>
        /// Null until IsPhone is first read; the device kind is then queried once and cached for
        /// later reads.
        /// </summary>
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
                return Resource.Layout.HomeLayout;
            }
        }

        public bool IsDisposed { get; set; }

        public HomeActivity()
        {
            DeleteCrashLogFile();
        }

        public HomeActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            DeleteCrashLogFile();
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            // Any device kind other than Phone, such as Tablet, falls through to landscape.
            if (IsPhone)
            {
                RequestedOrientation = ScreenOrientation.SensorPortrait;
            }
            else
            {
                RequestedOrientation = ScreenOrientation.SensorLandscape;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Set after base disposal so OnViewModelPropertyChanged stops touching views of a
            // torn-down activity.
            IsDisposed = true;
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (IsDisposed)
                return;

            if (e.PropertyName == "StoreVisible")
            {
                // Focus changes must happen on the UI thread; the lookup returns null when the
                // current layout has no such box, and then nothing happens.
                this.RunOnUiThread(() =>
                {
                    var searchComponent = this.FindViewById<EditText>(Resource.Id.StoreUsernameTextBox);
                    if (searchComponent != null)
                        searchComponent.RequestFocus(FocusSearchDirection.Down);
                });
            }
        }

        public void DeleteCrashLogFile()
        {
            var fileFolder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "cyleTec_crash_log.txt");
            if (System.IO.File.Exists(fileFolder))
            {
                System.IO.File.Delete(fileFolder);
            }
        }
    }
}
