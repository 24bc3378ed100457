/*
 * Lists collections in a recycler view bound through CollectionListBindingProvider, with each row
 * inflated from collection_list_item. Rows take choice input in multiple mode with the default
 * cell style. The presenter dismisses on tap, and on tablets it also asks for a 500 by 250
 * preferred landscape size. No content layout is overridden, so the base class's own layout is
 * used.
 */
using System;
using Intersoft.Fensalix;
using cyleTec;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Logging;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels.CheckOut;
using cyleTec.Core.BindingProviders;
using System.Drawing;

namespace cymeTia.Android.Fragments
{
      [ImportBinding(typeof(CollectionListBindingProvider))]
    public class CollectionListFragment : RecyclerViewFragment<CollectionListViewModel>
    {
        public CollectionListFragment()
        {
            this.InitializePresenter();
        }

        public CollectionListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.collection_list_item; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            // ChoiceInput with Multiple lets rows be picked as choices, with more than one allowed
            // at a time.
            this.InteractionMode = ListViewInteraction.ChoiceInput;
            this.ChoiceInputMode = ChoiceInputMode.Multiple;
            this.CellStyle = CellStyle.Default;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // Only tablets get the fixed landscape size. Phones stop at tap-to-dismiss.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
    }
}
