/*
 * Shows OvoFailedListViewModel items as tappable OvoListCell rows with an up button and two bar
 * items, "Send" and "Send All".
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
    [ImportBinding(typeof(OvoFailedBindingProvider))]
    public class OvoFailedListFragment : RecyclerViewFragment<OvoFailedListViewModel>
    {
        public OvoFailedListFragment() { }

        public OvoFailedListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override int ItemLayoutId => Resource.Layout.OvoListCell;

        protected override bool ShowActionBarUpButton => true;

        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Tap;
            // The items are added in order, SendButton then SendAllButton. Their titles are fixed
            // English strings, not localized like those in the diagnostic fragments.
            AddBarItem(new BarItem("SendButton", "Send"));
            AddBarItem(new BarItem("SendAllButton", "Send All"));
        }
    }
}
