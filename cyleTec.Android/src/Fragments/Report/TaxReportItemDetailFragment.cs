/*
 * Shows a tax report item's details in a fragment bound to its detail view model, with its page
 * placed inside a scroll view. Either constructor sets the same presenter options: the fragment is
 * dismissed by a tap and asks for one preferred size in every orientation.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.Android.Fragments.Report
{
    [ImportBinding (typeof (TaxReportItemDetailBindingProvider))]
    public class TaxReportItemDetailFragment : DetailFragment<TaxReportItemDetailViewModel>
    {
        public TaxReportItemDetailFragment ()
        {
            InitializePresenter ();
        }

        /// <summary>
        /// The runtime creates instances through this constructor when wrapping a Java object, so
        /// the presenter setup is repeated here to match the default constructor.
        /// </summary>
        public TaxReportItemDetailFragment (IntPtr javaReference,
                                            global::Android.Runtime.JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
            InitializePresenter ();
        }

        protected override int ContentLayoutId
        {
            // The base fragment supplies this layout id as the page whose bindings the imported
            // provider applies to the view model.
            get { return Resource.Layout.pageTaxReportItemDetail; }
        }

        void InitializePresenter()
        {
            this.ConfigurePresenter (o => {
                o.DismissOnTap = true;
                o.PreferredContentPercentageLandscape = new System.Drawing.Size (90, 60);
                o.PreferredContentPercentage = new System.Drawing.Size (90, 60);
            });
        }

        public override global::Android.Views.View OnCreateView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            var view = base.OnCreateView (inflater, container, savedInstanceState);
            // The scroll view fills its parent in both directions, and the base view is added as
            // its only child, so a long page scrolls instead of being cut off.
            var scrollView = new ScrollView (Context) {
                LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
            };
            scrollView.AddView (view);
            return scrollView;
        }
    }
}
