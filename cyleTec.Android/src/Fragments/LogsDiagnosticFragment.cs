/*
 * Binds the shared log list of LogsDiagnosticFragmentBase to LogsDiagnosticViewModel with bindings
 * from LogsDiagnosticBindingProvider; it adds no behaviour of its own.
 */
using System;

namespace cyleTec.Android.Fragments
{
    [Intersoft.Fensalix.ImportBinding(typeof(cyleTec.BindingProviders.LogsDiagnosticBindingProvider))]
    public class LogsDiagnosticFragment : LogsDiagnosticFragmentBase<cyleTec.ViewModels.LogsDiagnosticViewModel>
    {
        public LogsDiagnosticFragment()
        {
        }

        public LogsDiagnosticFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
