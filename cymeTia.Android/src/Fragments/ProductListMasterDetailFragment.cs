/*
 * Pairs the product list view model as master with the express cart view model as detail in one
 * split fragment, laid out from the master-detail container layout. It is registered for phone
 * navigation, hides the action bar up button, and turns on DontUseEmptyViewModel after base
 * initialization.
 */
using System;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [RegisterNavigation(DeviceKind.Phone)]
    public class ProductListMasterDetailFragment : SplitFragment<ProductListViewModel, ExpressCartViewModel>
    {
        public ProductListMasterDetailFragment()
        {
        }

        public ProductListMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override int ContentLayoutId => Resource.Layout.viewcontainer_master_detail;

        /// <summary>
        /// Both transition properties only pass through to the base implementation, so reading or
        /// setting them behaves as the base class does.
        /// </summary>
        public override global::Java.Lang.Object EnterTransition
        {
            get
            {
                return base.EnterTransition;
            }
            set
            {
                base.EnterTransition = value;
            }
        }

        public override global::Java.Lang.Object ExitTransition
        {
            get
            {
                return base.ExitTransition;
            }
            set
            {
                base.ExitTransition = value;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();
            // This is set after base.Initialize returns, so it does not exist during the base
            // setup.
            DontUseEmptyViewModel = true;
        }

        protected override bool ShowActionBarUpButton => false;
    }
}
