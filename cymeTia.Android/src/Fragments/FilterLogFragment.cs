/*
 * Shows the FilterLogViewModel form as a form fragment that a tap outside does not dismiss. It
 * shows the action bar up button only on phones, and it finds out the device kind once per
 * instance and caches it.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.UserExperience;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(CyleTecPayDialogBindingProvider))]
    public class FilterLogFragment : FormFragment<FilterLogViewModel>
    {
        /// <summary>
        /// Stays null until IsPhone is first read, and after that holds the cached result.
        /// </summary>
        private bool? _isPhone;

        public FilterLogFragment() : base()
        {
            InitializePresenter();
        }

        public FilterLogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// Queries AndroidUtility for the device kind on first read only. Any kind other than
        /// Phone, such as Tablet, gives false.
        /// </summary>
        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                {
                    _isPhone = (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone);
                }
                return _isPhone.Value;
            }
        }

        /// <summary>
        /// For example, a phone gives true and shows the up button, while a tablet gives false and
        /// hides it.
        /// </summary>
        protected override bool ShowActionBarUpButton
        {
            get
            {
                return IsPhone;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = false;
            });
        }
    }
}
