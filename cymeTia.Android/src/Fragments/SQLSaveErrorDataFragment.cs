/*
 * Lists SQLSaveErrorDataViewModel entries as an ungrouped, tappable list of DiagnosticMasterCell
 * rows with an up button, and selects the first entry automatically.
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
    /// Binds through the generic DiagnosticBindingProvider, which VoidInvalidPendingChangesFragment
    /// also uses.
    /// </summary>
    [ImportBinding(typeof(DiagnosticBindingProvider))]
    public class SQLSaveErrorDataFragment : RecyclerViewFragment<SQLSaveErrorDataViewModel>
    {
        public SQLSaveErrorDataFragment() { }

        public SQLSaveErrorDataFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The view model type matches SQLSaveErrorDataMasterDetailFragment, the split view
        /// registered for tablets.
        /// </summary>
        protected override int ItemLayoutId => Resource.Layout.DiagnosticMasterCell;

        protected override bool ShowActionBarUpButton => true;

        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.Tap;
            this.AutoSelectFirstItem = true;
            this.ShowGroupHeader = true;
        }
    }
}
