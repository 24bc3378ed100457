using Android.App;
using Android.OS;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using System;
using Android.Runtime;
using Android.Content.PM;
using Android.Views;

namespace cymeTia.Android.Activities
{
    /// <summary>
    /// Defines the PIN input view of the application. Uses the integrated Android Design Support Library to render the
    /// default two-level navigation experience.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [RegisterNavigation(DeviceKind.Phone)]
    public class UserPinInputActivityPhone : UserPinInputActivity
    {
        #region Constructors

        ///<summary>
        /// A constructor required by the runtime to recreate the activity. Do not remove.
        ///</summary>
        public UserPinInputActivityPhone(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public UserPinInputActivityPhone() { }
        #endregion
    }

    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet)]
    public class UserPinInputActivity : AppCompatActivity<UserPinInputViewModel>
    {
        #region Fields

        /// <summary>
        /// Cached result of the device-kind lookup; null until IsPhone is first read.
        /// </summary>
        private bool? isPhone;

        #region Get Value Region

        private bool IsPhone
        {
            get
            {
                if (!this.isPhone.HasValue)
                {
                    this.isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }
                return this.isPhone.Value;
            }
        }

        #endregion Get Value Region

        #endregion // Fields

        #region Constructors

        public UserPinInputActivity()
        {
        }

        ///<summary>
        /// A constructor required by the runtime to recreate the activity. Do not remove.
        ///</summary>
        public UserPinInputActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion // Constructors

        #region Methods

        public override void OnBackPressed()
        {
            // The view model can disable back, for example while PIN entry must be completed.
            if (!ViewModel.BackButtonDisabled)
                base.OnBackPressed();
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            // Sets the orientation again at runtime from the device kind. This matters for the
            // tablet class, whose attribute fixes landscape even when it runs on a phone.
            if (IsPhone)
                this.RequestedOrientation = ScreenOrientation.SensorPortrait;
            else
                this.RequestedOrientation = ScreenOrientation.SensorLandscape;
        }

        #endregion // Methods
    }

}
