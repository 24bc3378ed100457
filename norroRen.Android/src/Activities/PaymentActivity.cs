/*
 * Hosts the payment step for PaymentCartViewModel and decides whether the back key may leave it.
 * On tablets, the payment fragment blocks back once the order is complete, and also while any
 * amount is paid or, when allowance or NFC gift cards are enabled, while a gift-card payment
 * remains. A permitted back clears the order's submit flag and marks AppViewModel as coming back
 * from payment. On phones, back is blocked only while the transaction status fragment shows.
 * Disposal queues a timed background garbage collection, as ChangeUserActivity does.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Logging;
using norroRen.Android.Fragments;
using cyleTec.Services;
using Intersoft.Fensalix.Services;


namespace norroRen.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    public class PaymentActivity : AppCompatActivity<PaymentCartViewModel>
    {
        public PaymentActivity()
        {
        }

        public PaymentActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The device kind is asked once per instance and cached here.
        /// </summary>
        bool? _isPhone;
        bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

                return _isPhone.Value;
            }
        }
        public override void OnBackPressed()
        {
            // Resolved from the container, not from this activity's view model; its paid total and
            // submit flag drive both branches.
            var OrderViewModel = Container.Current.Resolve<cyleTec.ViewModels.OrderViewModel>();
            if (!IsPhone)
            {
                PaymentMasterDetailFragment ts = Fragment as PaymentMasterDetailFragment;

                // When another fragment is shown, both checks are skipped and back goes on to the
                // flag updates.
                if (ts != null)
                {
                    if (ts.IsCompleteOrder)
                    {
                        return;
                    }
                    // Any nonzero total blocks, for example 12.50 or -3.00; only exactly zero lets
                    // back continue. The message goes to the first available presenter: the view
                    // model's message presenter, then its toast presenter, then a plain platform
                    // toast.
                    if(ViewModel!=null && OrderViewModel.TotalPayed!=decimal.Zero)
                    {
                        if (ViewModel.MessagePresenter != null)
                        {
                            ViewModel.MessagePresenter.Show("Please remove all payment before back to product list");
                        }
                        else if (ViewModel.ToastPresenter != null)
                        {
                            ViewModel.ToastPresenter.Show("Please remove all payment before back to product list");
                        }
                        else
                        {
                            global::Android.Widget.Toast.MakeText(this, "Please remove all payment before back to product list", ToastLength.Short).Show();
                        }
                        return;
                    }
                }
                // These two flags are written before the gift-card check, so they stay set even
                // when that check keeps the user on this screen.
                OrderViewModel.ExecuteSubmitClicked = false;
                Container.Current.Resolve<AppViewModel>().BackFromPayment = true;
                
                var EnableList = Container.Current.Resolve<AppEcosystemListing>();
                // Gift-card payments are checked only when allowance or NFC gift cards are enabled
                // in the ecosystem listing.
                if (EnableList.AllowanceEnable || EnableList.NfcGiftCardEnable)
                {
                    if(ViewModel!=null && ViewModel.OrderViewModel.HasGiftCardPayment)
                    {
                        if (ViewModel.MessagePresenter != null)
                        {
                            ViewModel.MessagePresenter.Show("Please remove gitt card transaction before back");
                        }
                        else if (ViewModel.ToastPresenter != null)
                        {
                            ViewModel.ToastPresenter.Show("Please remove gitt card transaction before back");
                        }
                        else
                        {
                            global::Android.Widget.Toast.MakeText(this, "Please remove gitt card transaction before back", ToastLength.Short).Show();
                        }
                        return;
                    }
                }
                base.OnBackPressed();

            }
            else
            {
                // On phones, back is refused only while the transaction status fragment is
                // showing; this path has no check on the paid total.
                if (Fragment is TransactionStatusFragment)
                {
                    return;
                }
                OrderViewModel.ExecuteSubmitClicked = false;
                base.OnBackPressed();
            }
            
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

        }
        //AppCommerce
        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if(disposing)
            {
                // Runs after base disposal and only when disposing is true; the GUID ties together
                // the start and end log lines of one collection.
                ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
                {

                    var BeginTime = DateTime.Now;
                    var SessionId = Guid.NewGuid();
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        global::Android.Util.Log.Info("cyleTec_Info", "GC COLLECT FROM PAYMENT " + SessionId.ToString());
                    }
                    GC.Collect();
                    var EndTime = DateTime.Now;
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        global::Android.Util.Log.Info("cyleTec_Info", "GC COLLECT FROM PAYMENT end " + SessionId.ToString() + " takes " + (EndTime - BeginTime).TotalSeconds + " seconds");
                    }
                });
            }
        }
    }
}
