/*
 * Hosts the ExpressAddCustomer layout as a form for ExpressAddCustomerViewModel, using bindings
 * imported from AddCustomerBindingProvider. It turns on separators from list_separator and
 * configures its presenter with DismissOnTap.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Fragment = Android.Support.V4.App.Fragment;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using cyleTec;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;

namespace pelleNor.Android
{
    [ImportBinding(typeof(AddCustomerBindingProvider))]
    public class ExpressAddCustomerFragment : FormFragment<ExpressAddCustomerViewModel>
    {
        /// <summary>
        /// Each construction path configures the presenter, whether managed code creates the
        /// fragment or the runtime rebuilds it from a JNI handle.
        /// </summary>
        public ExpressAddCustomerFragment() : base()
        {
            InitializePresenter();
        }

        public ExpressAddCustomerFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.ExpressAddCustomer; }
        }

        public override int SeparatorLayoutId
        {
            get { return Resource.Layout.list_separator; }
        }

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
