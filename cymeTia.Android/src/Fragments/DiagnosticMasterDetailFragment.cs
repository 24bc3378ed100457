/*
 * Registers a split master-detail view over DiagnosticViewModel as the navigation target on tablet
 * devices.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [RegisterNavigation(DeviceKind.Tablet)]
    public class DiagnosticMasterDetailFragment : SplitFragment<DiagnosticViewModel>
    {

        public DiagnosticMasterDetailFragment()
            : base()
        {

        }

        public DiagnosticMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        protected override void Initialize()
        {
            base.Initialize();
            // Set after base.Initialize so this value is the one in effect when the split view is
            // built.
            DontUseEmptyViewModel = true;
        }
    }
}
