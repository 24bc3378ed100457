/*
 * Lists AddGiftCardViewModel items as tappable GiftCardBalanceCell rows, bound through
 * AddGiftCardBindingProvider, with an up button.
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
    [ImportBinding(typeof(AddGiftCardBindingProvider))]
    public class AddGiftCardFragment : RecyclerViewFragment<AddGiftCardViewModel>
    {
        public AddGiftCardFragment() { }

        public AddGiftCardFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The view model type is the same one AddGiftCardActivity is built on, so the list and the
        /// NFC activity work over the same kind of model.
        /// </summary>
        protected override int ItemLayoutId => Resource.Layout.GiftCardBalanceCell;

        protected override bool ShowActionBarUpButton => true;

        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Tap;
        }
    }
}
