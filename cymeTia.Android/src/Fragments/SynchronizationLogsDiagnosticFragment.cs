/*
 * Binds the synchronization log list from SynchronizationLogsDiagnosticViewModel into the shared
 * diagnostic list base, so it inherits the Clear, Filter, Mail and debug-info menu and its
 * handling. It keeps its own cached phone check and up-button override, which give the same
 * phone-only result as the base.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.BindingProviders.SynchronizationLogsDiagnosticBindingProvider))]
    public class SynchronizationLogsDiagnosticFragment : LogsDiagnosticFragmentBase<SynchronizationLogsDiagnosticViewModel>
    {
        /// <summary>
        /// Separate from the base class's private cache, which this class cannot reach.
        /// </summary>
        private bool? _isPhone;

        public SynchronizationLogsDiagnosticFragment()
        {
        }

        public SynchronizationLogsDiagnosticFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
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
            get { return IsPhone; }
        }
    }
}
