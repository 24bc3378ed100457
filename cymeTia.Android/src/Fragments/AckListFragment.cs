/*
 * Shows AckListViewModel items as a tappable list of OvoListCell rows, with an up button and a
 * single "Send Ack" bar item.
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
    [ImportBinding(typeof(AckBindingProvider))]
    public class AckListFragment : RecyclerViewFragment<AckListViewModel>
    {
        public AckListFragment() { }

        public AckListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override int ItemLayoutId => Resource.Layout.OvoListCell;

        protected override bool ShowActionBarUpButton => true;

        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Tap;
            // The bar item is registered under the name "SendAckButton", and its title is a fixed
            // English string rather than a localized resource.
            AddBarItem(new BarItem("SendAckButton", "Send Ack"));
        }
    }
}
