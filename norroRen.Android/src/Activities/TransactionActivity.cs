/*
 * Phone-registered transaction screen for TransactionViewModel, portrait by attribute and kept
 * awake. On phones, back is ignored while the transaction status fragment shows. It is refused
 * with a message while the shared order has any nonzero amount paid; otherwise the order's submit
 * flag is cleared before going back. Other devices go straight back. Disposal queues a timed
 * garbage collection on a background thread, logged only when log output is enabled.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using norroRen.Android;
using norroRen.Android.Fragments;

using cyleTec;
using cyleTec.ViewModels;
using cyleTec.Services;
using Intersoft.AppFramework;

using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.Logging;

namespace norroRen.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [RegisterNavigation((DeviceKind.Phone))]
    public class TransactionActivity : AppCompatActivity<TransactionViewModel>
    {
        public TransactionActivity()
        {
        }

        public TransactionActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached device kind, queried on the first IsPhone read.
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
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }

        public override void OnBackPressed()
        {
            if (IsPhone)
            {
                var OrderViewModel = Container.Current.Resolve<cyleTec.ViewModels.OrderViewModel>();
                TransactionStatusFragment ts = Fragment as TransactionStatusFragment;
                if (ts != null)
                {
                    return;

                }
                // Example: a TotalPayed of 0 lets back pass, and 20.00 blocks it. The message uses
                // the view model's message presenter, then its toast presenter, then a plain
                // platform toast.
                if (ViewModel != null && ts == null && OrderViewModel.TotalPayed != decimal.Zero)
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
                // Cleared only after both checks pass, so a refused back leaves the flag
                // unchanged.
                OrderViewModel.ExecuteSubmitClicked = false;
            }
            
            base.OnBackPressed();
        }
        //AppCommerce
        public CommerceAppSettings CommerceAppSettings
        {
            // Resolved from the container on each read; the dispose lambda reads it twice.
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // Runs after base disposal and only when disposing is true; the GUID pairs the
                // start and end log lines of one collection.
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
