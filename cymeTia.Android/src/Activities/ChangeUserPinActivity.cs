/*
 * Provides the change-PIN screen for phones in portrait and tablets in landscape, both backed by
 * ChangeUserPinViewModel. The screen stays on while visible, and the back button does nothing
 * while the view model reports BackButtonDisabled.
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
    public class ChangeUserPinActivityPhone : ChangeUserPinActivity
    {
        public ChangeUserPinActivityPhone()
        {
        }

        public ChangeUserPinActivityPhone(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// Tablet registration and shared implementation; the phone subclass swaps only the orientation
    /// and device kind in its attributes.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet)]
    public class ChangeUserPinActivity : AppCompatActivity<ChangeUserPinViewModel>
    {
        #region Constructors and Destructors

        public ChangeUserPinActivity()
        {
        }

        public ChangeUserPinActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion Constructors and Destructors

        #region Public Properties

        /// <summary>
        /// Cached device-kind lookup; it is computed on the first read of IsPhone and reused
        /// afterwards.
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

        #endregion Public Properties

        #region Methods

        public override void OnBackPressed()
        {
            // The view model decides whether back navigation is allowed; when BackButtonDisabled
            // is true the press is ignored and the activity stays open.
            if (!ViewModel.BackButtonDisabled)
            {
                base.OnBackPressed();
            }
        }
        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            // KeepScreenOn applies only while this activity's window is visible.
            base.OnCreate(bundle);
            Window.AddFlags(global::Android.Views.WindowManagerFlags.KeepScreenOn);
        }

        #endregion Methods
    }
}
