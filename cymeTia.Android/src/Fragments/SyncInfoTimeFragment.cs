/*
 * Shows the sync info time form in a presenter that dismisses on tap, with an up button on phones
 * only and a separator layout taken from EmptyTopDividerView110dp.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.ViewModels;
using System;

namespace cymeTia.Android.Fragments
{
    public class SyncInfoTimeFragment : FormFragment<SyncInfoTimeViewModel>
    {
        /// <summary>
        /// Both constructors set up the presenter, so tap-to-dismiss holds on either creation path.
        /// </summary>
        public SyncInfoTimeFragment()
        {
            InitializePresenter();
        }

        public SyncInfoTimeFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// Stores the device kind result after the first IsPhone read, so GetDeviceKind is called
        /// at most once per instance.
        /// </summary>
        private bool? _isPhone;
        private bool IsPhone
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

        protected override bool ShowActionBarUpButton => IsPhone;

        public override int SeparatorLayoutId => Resource.Layout.EmptyTopDividerView110dp;

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }
    }
}
