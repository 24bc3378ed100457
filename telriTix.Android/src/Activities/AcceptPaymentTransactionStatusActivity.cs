/*
 * Hosts the screen bound to AcceptPaymentTransactionStatusViewModel through the AppCompatActivity
 * base, which supplies all of its behaviour; the class itself adds only the two constructors.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using AndroidNotification = Android.App.Notification;
using cyleTec.ViewModels;
using Android.Views.InputMethods;

namespace telriTix.Android.Activities
{
    [Activity]
    public class AcceptPaymentTransactionStatusActivity : AppCompatActivity<AcceptPaymentTransactionStatusViewModel>
    {
        public AcceptPaymentTransactionStatusActivity() { }
        /// <summary>
        /// The handle-based constructor lets the Android runtime create the managed wrapper around
        /// an existing Java object.
        /// </summary>
        public AcceptPaymentTransactionStatusActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
