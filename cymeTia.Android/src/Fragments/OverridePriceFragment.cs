/*
 * Hosts the price-override form for OveerridePriceViewModel, bound through
 * OverridePriceBindingProvider, inside form_content_layout with form_separator supplied for
 * separators. The presenter dismisses on tap. When the view model raises a change named Close, the
 * hosting activity is finished, which is how the form is closed from the view model.
 */
using System;
using Intersoft.Fensalix;
using cyleTec;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using System.ComponentModel;
using Android.App;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(OverridePriceBindingProvider))]
    public class OverridePriceFragment : FormFragment<OveerridePriceViewModel>
    {
        public OverridePriceFragment()
        {
            this.InitializePresenter();
        }

        public OverridePriceFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        public override int SeparatorLayoutId
        {
            get { return Resource.Layout.form_separator; }
        }

        /// <summary>
        /// Uses form_content_layout, the same content layout as the discount-input form, instead of
        /// the base default.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.form_content_layout; }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }

        /// <summary>
        /// Base handling runs first. Only a Close change triggers extra work here.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "Close")
                this.Activity.Finish();
        }
    }
}
