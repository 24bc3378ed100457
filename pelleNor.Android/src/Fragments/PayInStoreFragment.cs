/*
 * Hosts the PayInStoreViewModel in the fragment_payinstore layout, with bindings from
 * PayInStoreBindingProvider. It finishes the hosting activity once the view model reports "Close".
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using System.ComponentModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Android.v7;
using Android.Support.V4.View;
using Android.Graphics;

namespace pelleNor.Android.Fragments
{
	[ImportBinding(typeof(cyleTec.BindingProviders.PayInStoreBindingProvider))]
    public class PayInStoreFragment : Intersoft.Fensalix.Android.v7.Fragment<PayInStoreViewModel>
    {
        public PayInStoreFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Like the parameterless constructor, this one applies the presenter options, so both
        /// creation paths set dismissal the same way.
        /// </summary>
        public PayInStoreFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.fragment_payinstore; }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            // The base handler runs first, so the framework processes the change before the name
            // check can finish the activity.
            base.OnViewModelPropertyChanged(e);

            if(e.PropertyName == "Close")
                Activity.Finish();
        }
    }
}
