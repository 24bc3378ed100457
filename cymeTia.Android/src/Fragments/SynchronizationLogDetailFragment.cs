/*
 * Presents SynchronizationLogDetailViewModel as a form with separators, in the same way as the log
 * detail form, and shows the action bar up button only on phones.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    public class SynchronizationLogDetailFragment : FormFragment<SynchronizationLogDetailViewModel>
    {
        /// <summary>
        /// Cached after the first read of IsPhone, so the device kind is queried once per fragment.
        /// </summary>
        private bool? _isPhone;

        public SynchronizationLogDetailFragment()
        {
        }

        public SynchronizationLogDetailFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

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

        protected override bool ShowActionBarUpButton
        {
            // True only on phones, so on tablets this form shows no up button.
            get { return IsPhone; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            ShowSeparator = true;
        }
    }
}
