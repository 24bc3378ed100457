/*
 * Hosts the accept-payment transaction status screen as an activity bound to
 * AcceptPaymentTransactionStatusViewModel; it adds nothing beyond its base class and the two
 * constructors the Android runtime uses.
 */
using Android.App;
using Android.Content.PM;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using cyleTec.Views;
using System;

namespace cymeTia.Android.Activities
{
    [Activity]
    public class AcceptPaymentTransactionStatusActivity : AppCompatActivity<AcceptPaymentTransactionStatusViewModel>
    {
        public AcceptPaymentTransactionStatusActivity()
        {
        }
        public AcceptPaymentTransactionStatusActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

    }
}
