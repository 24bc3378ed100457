/*
 * Registers a tablet-only split view over VoidPendingChangesViewModel, the same view model type
 * VoidInvalidPendingChangesFragment lists, and sets DontUseEmptyViewModel once base initialization
 * is done.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using System;

namespace cymeTia.Android.Fragments
{
    [RegisterNavigation(DeviceKind.Tablet)]
    public class VoidInvalidPendingChangesMasterDetailFragment : SplitFragment<VoidPendingChangesViewModel>
    {
        public VoidInvalidPendingChangesMasterDetailFragment() { }
        public VoidInvalidPendingChangesMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override void Initialize()
        {
            base.Initialize();
            this.DontUseEmptyViewModel = true;
        }
    }
}
