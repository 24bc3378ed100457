/*
 * Lists UnpaidOrdersViewModel items as tappable UnpaidOrdersCell rows, bound through
 * UnpaidOrdersBindingProvider, with an up button and no bar items.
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
    [ImportBinding(typeof(UnpaidOrdersBindingProvider))]
    public class UnpaidOrdersFragment : RecyclerViewFragment<UnpaidOrdersViewModel>
    {
        public UnpaidOrdersFragment() { }

        public UnpaidOrdersFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override int ItemLayoutId => Resource.Layout.UnpaidOrdersCell;

        protected override bool ShowActionBarUpButton => true;

        protected override void Initialize()
        {
            base.Initialize();

            // Tap mode is the only setting changed after base initialization; grouping and
            // selection stay at their base values.
            InteractionMode = ListViewInteraction.Tap;
        }
    }
}
