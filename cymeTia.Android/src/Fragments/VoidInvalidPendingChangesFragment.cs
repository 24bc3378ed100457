/*
 * Lists VoidPendingChangesViewModel entries as tappable DiagnosticMasterCell rows with group
 * headers and an up button, and selects the first entry automatically.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.BindingProviders;
using cyleTec.ViewModels;
using System;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Binds through the shared DiagnosticBindingProvider, as SQLSaveErrorDataFragment does.
    /// </summary>
    [ImportBinding(typeof(DiagnosticBindingProvider))]
    public class VoidInvalidPendingChangesFragment : RecyclerViewFragment<VoidPendingChangesViewModel>
    {
        public VoidInvalidPendingChangesFragment() { }

        public VoidInvalidPendingChangesFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override int ItemLayoutId => Resource.Layout.DiagnosticMasterCell;

        protected override bool ShowActionBarUpButton => true;

        protected override void Initialize()
        {
            base.Initialize();

            // Unlike SQLSaveErrorDataFragment, this fragment leaves EnableGrouping at its base
            // value.
            this.InteractionMode = ListViewInteraction.Tap;
            this.AutoSelectFirstItem = true;
            this.ShowGroupHeader = true;
        }
    }
}
