/*
 * Registers a tablet-only split view for SQLSaveErrorDataViewModel and sets DontUseEmptyViewModel
 * after base initialization. Nothing else differs from the base split fragment.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using System;

namespace cymeTia.Android.Fragments
{
    [RegisterNavigation(DeviceKind.Tablet)]
    public class SQLSaveErrorDataMasterDetailFragment : SplitFragment<SQLSaveErrorDataViewModel>
    {
        public SQLSaveErrorDataMasterDetailFragment() { }
        public SQLSaveErrorDataMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override void Initialize()
        {
            base.Initialize();
            this.DontUseEmptyViewModel = true;
        }
    }
}
