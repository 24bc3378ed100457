/*
 * Hosts the credit-card input form for CreditCardInputViewModel, with a presenter that dismisses
 * on tap and row separators taken from form_separator. Unlike several sibling forms, separators
 * are switched on in Initialize rather than in the constructors.
 */
using System;
using Intersoft.Fensalix;
using cyleTec;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cymeTia.Android.Activities;
using cyleTec.Infrastructure;
using cyleTec.Logic;
using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels.CheckOut;
using Android.Graphics;
using Android.App;

namespace cymeTia.Android.Fragments
{
    public class CreditCardInputFragment : FormFragment<CreditCardInputViewModel>
    {
        public CreditCardInputFragment()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Runtime-wrapping constructor. It runs the same presenter setup as the default one.
        /// </summary>
        public CreditCardInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        public override int SeparatorLayoutId
        {
            get { return Resource.Layout.form_separator; }
        }

        /// <summary>
        /// ShowSeparator is set after base initialization here, so the base cannot reset it during
        /// its own setup.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }
    }
}
