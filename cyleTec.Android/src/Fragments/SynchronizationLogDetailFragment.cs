/*
 * Shows a synchronization log entry's details as a form bound to
 * SynchronizationLogDetailViewModel, with separators between fields. The Up button appears only on
 * phones, decided by a device-kind lookup made once and cached.
 */
using System;
using Android.OS;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace cyleTec.Android.Fragments
{
    public class SynchronizationLogDetailFragment : FormFragment<SynchronizationLogDetailViewModel>
    {
        /// <summary>
        /// Null until IsPhone is first read; afterwards holds the cached phone check.
        /// </summary>
        bool? _isPhone;

        public SynchronizationLogDetailFragment()
        {
        }

        public SynchronizationLogDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private bool IsPhone
        {
            get
            {
                // The device kind is looked up only on the first read per fragment instance.
                if (!_isPhone.HasValue)
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

                return _isPhone.Value;
            }
        }

        protected override bool ShowActionBarUpButton
        {
            get
            {
                return IsPhone;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            ShowSeparator = true;
        }
    }
}
