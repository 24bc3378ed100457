/*
 * Shows the InvalidPendingChangesViewModel screen as a root navigation view and keeps the display
 * awake while it is open. The landscape orientation in the Activity attribute holds only until
 * OnCreate runs. OnCreate then sets the orientation from the device kind: portrait on phones,
 * landscape on any other device.
 */
using Android.App;
using Android.OS;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using Android.Content.PM;
using Android.Views;
using Android.Runtime;

namespace cymeTia.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(IsRootView = true)]
    public class InvalidPendingChangesActivity : AppCompatActivity<InvalidPendingChangesViewModel>
    {
        #region Fields

        /// <summary>
        /// Null until IsPhone is first read, then the cached result of the device-kind check for
        /// this instance.
        /// </summary>
        private bool? isPhone;

        #region Get Value Region

        private bool IsPhone
        {
            get
            {
                // The device kind is queried only on the first read, and later reads return the
                // stored value.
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

        public InvalidPendingChangesActivity()
        {
        }

        ///<summary>
        /// A constructor required by the runtime to recreate the activity. Do not remove.
        ///</summary>
        public InvalidPendingChangesActivity(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion // Constructors
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            // This overrides the orientation from the Activity attribute: a phone gets sensor
            // portrait and every other device kind gets sensor landscape.
            if (IsPhone)
                this.RequestedOrientation = ScreenOrientation.SensorPortrait;
            else
                this.RequestedOrientation = ScreenOrientation.SensorLandscape;
        }

    }

}
