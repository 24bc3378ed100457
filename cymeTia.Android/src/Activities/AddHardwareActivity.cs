/*
 * Shows the hardware-choice screen, backed by ChooseHardwareViewModel, as a dialog-themed
 * activity. On devices that are not phones, the dialog's fragment container is sized to 640 by 480
 * dp, converted to pixels. Tapping outside the dialog closes it, and the screen is kept on while
 * it is open.
 */
using Android.App;
using Android.OS;
using Android.Views;
using cyleTec.Core.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

namespace cymeTia.Android.Activities
{
    [Activity(Theme = "@style/Theme.Fensalix.Material.Dialog")]
    public class AddHardwareActivity : AppCompatActivity<ChooseHardwareViewModel>
    {
        public AddHardwareActivity() { }
        public AddHardwareActivity(System.IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership)
        {
        }
        /// <summary>
        /// Cached device-kind check; it stays null until IsPhone is first read, and later reads
        /// reuse the stored answer.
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

        protected override void InitializeView()
        {
            base.InitializeView();
            // Phones keep the size from the layout; the null check covers layouts that have no
            // fragment container.
            if (!IsPhone && FragmentContainer != null)
            {
                FragmentContainer.LayoutParameters.Width = this.ConvertDpToPixel(640f);
                FragmentContainer.LayoutParameters.Height = this.ConvertDpToPixel(480f);
            }
            SetFinishOnTouchOutside(true);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }
    }
}
