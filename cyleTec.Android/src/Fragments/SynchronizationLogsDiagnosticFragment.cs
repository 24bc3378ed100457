/*
 * Specializes the log list base for SynchronizationLogsDiagnosticViewModel with bindings from
 * SynchronizationLogsDiagnosticBindingProvider. It keeps its own phone cache and overrides
 * ShowActionBarUpButton with the same phone-only rule the base applies, so the result matches the
 * base's.
 */
using System;
using cyleTec.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

namespace cyleTec.Android.Fragments
{
    [ImportBinding(typeof(SynchronizationLogsDiagnosticBindingProvider))]
    public class SynchronizationLogsDiagnosticFragment : LogsDiagnosticFragmentBase<SynchronizationLogsDiagnosticViewModel>
    {
        /// <summary>
        /// Separate from the base class's private cache, which this class cannot read; both hold
        /// the same lookup result.
        /// </summary>
        bool? _isPhone;

        public SynchronizationLogsDiagnosticFragment()
        {
        }

        public SynchronizationLogsDiagnosticFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private bool IsPhone
        {
            get
            {
                // Looked up once per instance, independently of the base's own lookup.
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
    }
}
