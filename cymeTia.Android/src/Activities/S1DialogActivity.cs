/*
 * Hosts S1DialogViewModel in an activity that keeps the screen on while open. At creation it picks
 * its orientation from the device kind: sensor portrait on phones and sensor landscape on anything
 * else. Its Activity attribute sets no orientation, so OnCreate alone decides it.
 */
using Android.App;
using Android.OS;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using Android.Content.PM;
using Android.Views;
using Android.Graphics;
using Android.Runtime;

namespace cymeTia.Android.Activities
{
    /// <summary>
    /// For Dialog base look
    /// </summary>
    [Activity()]
    public class S1DialogActivity : AppCompatActivity<S1DialogViewModel>
    {
        #region Fields

        /// <summary>
        /// Null until IsPhone is first read, then the cached device-kind result for this instance.
        /// </summary>
        private bool? isPhone;

        #region Get Value Region

        private bool IsPhone
        {
            get
            {
                // The device kind is queried only on the first read, and later reads reuse the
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

        public S1DialogActivity()
        {
        }

        ///<summary>
        /// A constructor required by the runtime to recreate the activity. Do not remove.
        ///</summary>
        public S1DialogActivity(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion // Constructors
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            // A phone gets sensor portrait; tablets and every other device kind get sensor
            // landscape.
            if (IsPhone)
                this.RequestedOrientation = ScreenOrientation.SensorPortrait;
            else
                this.RequestedOrientation = ScreenOrientation.SensorLandscape;
        }

    }

}
