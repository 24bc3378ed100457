/*
 * Drives the navigation list: tappable, indication-style DiagnosticMasterCell rows below a
 * DrawerHeader, with no group headers and no up button. Once the view exists, it finds the
 * synchronize button and wires it so a long click asks AppViewModel to show the last sync status.
 * The handler is attached in OnViewCreated and detached in Dispose.
 */
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Containers;
using cyleTec;
using cyleTec.ViewModels;
using System;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(NavigationBindingProvider))]
    public class NavigationListFragment : RecyclerViewFragment<NavigationViewModel>
    {
        public NavigationListFragment() { }
        public NavigationListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
        }

        protected override int HeaderLayoutId => Resource.Layout.DrawerHeader;
        protected override int ItemLayoutId => Resource.Layout.DiagnosticMasterCell;

        public Button SyncButton { get; set; }
        public AppViewModel AppViewModel => ((IDependencyResolver)Container.Current).Resolve<AppViewModel>();

        protected override bool ShowActionBarUpButton => false;
        protected override void Initialize()
        {
            base.Initialize();
            CellStyle = CellStyle.Indication;
            InteractionMode = ListViewInteraction.Tap;
            this.ShowGroupHeader = false;

        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // The button is searched for in the fragment's own view. If no view with
            // btnSynchronize exists, SyncButton stays null and no handler is attached.
            SyncButton = this.View.FindViewById<Button>(Resource.Id.btnSynchronize);

            if (SyncButton != null)
            {
                // The handler is attached to LongClick, not Click, so a plain tap on the button
                // does not run it.
                SyncButton.LongClick += SyncButton_Click;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is detached before base disposal so the button no longer references this
            // fragment; the null check covers views without the button.
            if (SyncButton != null)
            {
                SyncButton.LongClick -= SyncButton_Click;
            }

            base.Dispose(disposing);
        }

        private void SyncButton_Click(object sender, EventArgs e)
        {
            AppViewModel.ShowLastSyncStatus();
        }
    }
}
