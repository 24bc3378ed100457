/*
 * Presents the applied promotions as a searchable recycler view bound through
 * AppliedPromotionListBindingProvider, inside the generic recycler_view_layout. Rows use the
 * default cell style and are separated, with interaction set to None and multiple-choice mode set.
 * The presenter dismisses on tap on every device, and tablets are also given a 500 by 250
 * preferred landscape size.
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
using cymeTia.Android.Activities;
using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;
using System.Drawing;

namespace cymeTia.Android.Fragments
{
     [ImportBinding(typeof(AppliedPromotionListBindingProvider))]
     public class AppliedPromotionListFragment : SearchableRecyclerViewFragment<AppliedPromotionListViewModel>
     {
        public AppliedPromotionListFragment()
        {
            this.InitializePresenter();
        }

        public AppliedPromotionListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.recycler_view_layout; }
        }

        protected override void Initialize()
        {
            // These list settings are applied after base initialization, so they replace whatever
            // values the base may have set for the same properties.
            base.Initialize();

            this.InteractionMode = ListViewInteraction.None;
            this.ChoiceInputMode = ChoiceInputMode.Multiple;
            this.CellStyle = CellStyle.Default;
            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // The device kind is checked each time this configuration runs. Phones keep only
                // the tap-to-dismiss setting, while tablets also get the landscape size.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
     }
}
