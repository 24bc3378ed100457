/*
 * Hosts the phone transaction screen and the payment screen. Both stay awake while open and share
 * order state through an OrderViewModel resolved from the container. Their back handlers refuse to
 * leave while a transaction status page or a completed order is shown, and otherwise clear
 * ExecuteSubmitClicked before going back. On non-phone devices the payment screen also sets
 * AppViewModel.BackFromPayment and blocks leaving while the order has a gift-card payment. When
 * either activity is disposed with disposing true, a forced garbage collection is queued on a
 * background thread.
 */
using Android.App;
using Android.OS;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Services;
using cyleTec;
using cyleTec.Services;
using cyleTec.ViewModels;
using System;
using Android.Views;
using Android.Runtime;
using Android.Content.PM;
using cymeTia.Android.Fragments;
using Android.Util;

namespace cymeTia.Android.Activities
{
    /// <summary>
    /// Defines the transaction view of the application. Uses the integrated Android Design Support Library to render the
    /// default two-level navigation experience.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [RegisterNavigation(DeviceKind.Phone)]
    public class TransactionActivity : AppCompatActivity<TransactionViewModel>
    {
        #region Fields

        /// <summary>
        /// Null until IsPhone is first read, then the cached device-kind result.
        /// </summary>
        private bool? isPhone;

        #region Get Value Region

        private bool IsPhone
        {
            get
            {
                // The device kind is queried once per instance, and later reads return the stored
                // value.
                if (!this.isPhone.HasValue)
                {
                    this.isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }
                return this.isPhone.Value;
            }
        }

        #endregion Get Value Region

        #endregion // Fields

        #region Constructors

        public TransactionActivity()
        {
        }

        ///<summary>
        /// A constructor required by the runtime to recreate the activity. Do not remove.
        ///</summary>
        public TransactionActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion // Constructors

        #region Methods

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }

        public override void OnBackPressed()
        {
            // Do nothing on status page
            if (IsPhone && this.Fragment is TransactionStatusFragment)
            {
                return;
            }
            // Cleared before navigating back, so the shared OrderViewModel does not keep
            // ExecuteSubmitClicked set after this screen is left.
            Container.Current.Resolve<OrderViewModel>().ExecuteSubmitClicked = false;
            base.OnBackPressed();
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The base class disposes first. The collection is queued only when disposing is true,
            // not on the finalizer path of the dispose pattern.
            base.Dispose(disposing);
            if (disposing)
            {
                ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
                {
                    var startTime = DateTime.Now;
                    // A new guid links the start and end log lines of one collection.
                    var guid = Guid.NewGuid();
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        Log.Info("cyleTec_Info", "GC COLLECT FROM PAYMENT " + guid.ToString());
                    }
                    // Forces a collection of all generations and blocks this background thread
                    // until it finishes. The elapsed time goes into the end log line.
                    GC.Collect();
                    var endTime = DateTime.Now;
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        Log.Info("cyleTec_Info", "GC COLLECT FROM PAYMENT end " + guid.ToString() + " takes " + (endTime - startTime).TotalSeconds.ToString() + " seconds");
                    }

                }, 0);
            }
        }

        #endregion // Methods
    }

    /// <summary>
    /// Payment screen for PaymentCartViewModel, fixed to sensor landscape by its attribute. Its
    /// back behaviour differs between phones and other devices.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    public class PaymentActivity : AppCompatActivity<PaymentCartViewModel>
    {
        #region Fields

        private bool? isPhone;

        #region Get Value Region

        private bool IsPhone
        {
            get
            {
                if (!this.isPhone.HasValue)
                {
                    this.isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }
                return this.isPhone.Value;
            }
        }

        #endregion Get Value Region

        #endregion // Fields

        #region Constructors

        public PaymentActivity()
        {
        }

        ///<summary>
        /// A constructor required by the runtime to recreate the activity. Do not remove.
        ///</summary>
        public PaymentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion // Constructors

        #region Methods

        public override void OnBackPressed()
        {
            var viewModel = Container.Current.Resolve<OrderViewModel>();
            if (!IsPhone)
            {
                var paymentMasterDetailFragment = this.Fragment as PaymentMasterDetailFragment;

                // A completed order in the master-detail payment fragment blocks the back press
                // entirely.
                if (paymentMasterDetailFragment != null && paymentMasterDetailFragment.IsCompleteOrder)
                {
                    return;
                }
                // Both flags are set before the gift-card check, so they stay set even when that
                // check then blocks the back press.
                viewModel.ExecuteSubmitClicked = false;
                Container.Current.Resolve<AppViewModel>().BackFromPayment = true;
                var appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();

                // This rule applies only when allowance or NFC gift cards are enabled. If the
                // order has a gift-card payment, the user is told and the press is ignored. The
                // message presenter is used when present; otherwise a short toast is shown.
                if (appEcosystemListing.AllowanceEnable || appEcosystemListing.NfcGiftCardEnable)
                {
                    if (ViewModel != null && ViewModel.OrderViewModel.HasGiftCardPayment)
                    {
                        if (ViewModel.MessagePresenter != null)
                            ViewModel.MessagePresenter.Show("Please remove gitt card transaction before back");
                        else
                            global::Android.Widget.Toast.MakeText(this, "Please remove gitt card transaction before back", global::Android.Widget.ToastLength.Short).Show();
                        return;
                    }
                }

                base.OnBackPressed();

            }
            else
            {
                // Do nothing on status page
                if (IsPhone && this.Fragment is TransactionStatusFragment)
                {
                    return;
                }
                // Phone branch: unless the status fragment returned above, the submit flag is
                // cleared before the base back navigation, as in TransactionActivity.
                viewModel.ExecuteSubmitClicked = false;
                base.OnBackPressed();
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Same disposal order as TransactionActivity: the base class disposes first, then a
            // forced collection is queued in the background with optional timing logs.
            base.Dispose(disposing);
            if (disposing)
            {
                ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
                {
                    var startTime = DateTime.Now;
                    var guid = Guid.NewGuid();
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        Log.Info("cyleTec_Info", "GC COLLECT FROM PAYMENT " + guid.ToString());
                    }
                    GC.Collect();
                    var endTime = DateTime.Now;
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        Log.Info("cyleTec_Info", "GC COLLECT FROM PAYMENT end " + guid.ToString() + " takes " + (endTime - startTime).TotalSeconds.ToString() + " seconds");
                    }

                }, 0);
            }

        }


        #endregion // Methods
    }
}
