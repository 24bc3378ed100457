/*
 * Presents LogDetailViewModel as a form with separators between rows, and shows the action bar up
 * button only on phones.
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
    public class LogDetailFragment : FormFragment<LogDetailViewModel>
    {
        /// <summary>
        /// Null until IsPhone is first read; the device kind is then queried once and cached for
        /// the fragment's lifetime.
        /// </summary>
        private bool? _isPhone;

        public LogDetailFragment()
        {
        }

        public LogDetailFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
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
