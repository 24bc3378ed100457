/*
 * Shows UpcomingOrderDetailViewModel in fragment_upcoming_order_detail, bound through its own
 * provider. A tap can dismiss it, and a "Close" signal from the view model finishes the hosting
 * activity.
 */
#region Using Directives

using System;
using System.ComponentModel;

using Android.OS;

using Intersoft.Android.Extensions;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Data;

using cyleTec.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

#endregion

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(UpcomingOrderDetailBindingProvider))]
    public class UpcomingOrderDetailFragment : Fragment<UpcomingOrderDetailViewModel>
    {
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.fragment_upcoming_order_detail; }
        }

        public UpcomingOrderDetailFragment()
        {
            InitializePresenter();
        }

        public UpcomingOrderDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        private void InitializePresenter()
        {
            // Both constructors run this, so the option is set whether the fragment is made in
            // code or rebuilt from a Java handle.
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Finishing the Activity, rather than removing this fragment alone, closes the whole
            // hosting screen.
            if (e.PropertyName == "Close")
            {
                Activity.Finish();
            }
        }
    }
}
