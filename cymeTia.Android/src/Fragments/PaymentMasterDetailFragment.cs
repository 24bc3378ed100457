/*
 * Supplies the tablet-only payment screen as a split fragment that pairs a cart view model with a
 * transaction view model and uses its own content layout. Initialize runs after the base setup and
 * turns off empty view models and back-stack entries for child navigation. The commerce settings
 * are fetched from the service container whenever they are needed.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Annotation;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Wang.Avi;

using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [RegisterNavigation(DeviceKind.Tablet)]
    public class PaymentMasterDetailFragment : SplitFragment<PaymentCartViewModel, TransactionViewModel>
    {
        #region Constructors

        public PaymentMasterDetailFragment()
        {
        }

        /// <summary>
        /// Used by the Xamarin runtime when it wraps an existing Java instance; it only passes the
        /// handle to the base.
        /// </summary>
        public PaymentMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        public bool IsCompleteOrder { get; set; }

        public CommerceAppSettings CommerceAppSettings
        {
            // Resolved from the container on each read rather than stored, so every access gets
            // whatever instance the container hands out at that moment.
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        #endregion

        #region Overriden Methods

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.PaymentSplitFragmentContent; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            DontUseEmptyViewModel = true;

            DoNotAddChildNavigationToBackStack = true;

            var isDelay = CommerceAppSettings.GeneralSettings.DelayPaymentMasterDetailNavigation;           
        }

        private AVLoadingIndicatorView ProgressBar { get; set; }
        #endregion

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            var isDelay = CommerceAppSettings.GeneralSettings.DelayPaymentMasterDetailNavigation;
        }
    }
}
