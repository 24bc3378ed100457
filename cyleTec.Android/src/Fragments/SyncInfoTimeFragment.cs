/*
 * Shows the synchronization time form bound to SyncInfoTimeViewModel, with seperator_form
 * separators between fields. Both constructors configure the presenter to dismiss on tap. The Up
 * button appears only on phones, decided by a device-kind lookup made once and cached in _isPhone.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Enumerable = System.Linq.Enumerable;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.Android.Fragments
{    
    public class SyncInfoTimeFragment : FormFragment<SyncInfoTimeViewModel>
    {       
        /// <summary>
        /// Null until IsPhone is first read; then caches whether the device is a phone.
        /// </summary>
        bool? _isPhone;

        public SyncInfoTimeFragment()
        {
            InitializePresenter();
        }

        public SyncInfoTimeFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            // Instances created by the runtime get the same presenter setup.
            InitializePresenter();
        }

        private bool IsPhone
        {
            get
            {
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

        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.seperator_form;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

            });
        }
    }
}
