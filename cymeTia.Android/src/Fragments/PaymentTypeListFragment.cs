/*
 * Shows payment types as a list where one item can be selected at a time, with a presenter set to
 * dismiss on tap. Both constructors apply that setting, so it holds whether the fragment is
 * created in managed code or rebuilt from a Java handle.
 */
using System;
using Intersoft.Fensalix.Data;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android.Controls;
using Intersoft.Fensalix.UI;
using Basic.Presentation;
using Intersoft.Fensalix.Services.Commerce;
using Android.Util;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels.CheckOut;
using cyleTec.Core.BindingProviders;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(PaymentTypeListBindingProvider))]
    public class PaymentTypeListFragment
        : RecyclerViewFragment<PaymentTypeListViewModel>
    {
		public PaymentTypeListFragment()
        {
            InitializePresenter();
        }

        public PaymentTypeListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// Interaction and choice modes are set after base.Initialize has run.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.Selectable;
            ChoiceInputMode = ChoiceInputMode.Single;

        }

        void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }
    }
}
