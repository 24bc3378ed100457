/*
 * Shows a single-selection recycler list bound to InvalidPendingChangesViewModel, using the shared
 * DiagnosticListItem row layout and an up button that is always shown. Initialize auto-selects the
 * first item and turns on group headers while leaving grouping off.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;
using cyleTec;
using cyleTec.ViewModels;
using Android.Content;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(DiagnosticBindingProvider))]
	public class InvalidPendingChangesFragment : RecyclerViewFragment<InvalidPendingChangesViewModel>
	{
		public InvalidPendingChangesFragment()
		{
        }

		public InvalidPendingChangesFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// PendingChangesFragment and PooPendingChangesFragment use this same row layout.
		/// </summary>
		protected override int ItemLayoutId
		{
			get { return Resource.Layout.DiagnosticListItem; }
		}

		protected override bool ShowActionBarUpButton
		{
            // Returns true on every device, unlike the list fragments, which check the device
            // kind.
            get { return true; }
        }

        protected override void Initialize()
		{
            base.Initialize();

            // Grouping is off while group headers are on; the fragments that share this layout use
            // the same pair of settings.
            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.Single;
            this.AutoSelectFirstItem = true;

            this.ShowGroupHeader = true;
        }
    }
}
