/*
 * Presents the diagnostic view model as a split master-detail screen, registered for navigation on
 * tablets only.
 */
using System;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace cyleTec.Android.Fragments
{
    [RegisterNavigation(DeviceKind.Tablet)]
    public class DiagnosticMasterDetailFragment : SplitFragment<DiagnosticViewModel>
    {
        public DiagnosticMasterDetailFragment()
        {
        }

        public DiagnosticMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Set after the base initialization has run.
            this.DontUseEmptyViewModel = true;
        }
    }
}
