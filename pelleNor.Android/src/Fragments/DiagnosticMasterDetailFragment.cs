/*
 * Navigation registers this split view for DiagnosticViewModel on tablets. Its only change to the
 * base setup is DontUseEmptyViewModel.
 */
using System;

using cyleTec.ViewModels;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;

namespace pelleNor.Android.Fragments
{
    [RegisterNavigation(DeviceKind.Tablet)]
    public class DiagnosticMasterDetailFragment : SplitFragment<DiagnosticViewModel>
    {
        public DiagnosticMasterDetailFragment()
        {
        }

        public DiagnosticMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override void Initialize()
        {
            base.Initialize();

            // This is set after base.Initialize so the base defaults cannot overwrite it.
            DontUseEmptyViewModel = true;
        }
    }
}
