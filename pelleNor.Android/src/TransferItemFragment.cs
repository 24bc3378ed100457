/*
 * Shows a form bound to TransferItemViewModel through the FormFragment base, turning on a
 * separator and setting DismissOnTap on the presenter. Each constructor calls the shared presenter
 * setup, keeping instances made in managed code or from a Java reference consistent.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;

using Android.Locations;

using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.ViewModels;
using cyleTec.ViewModels.Android;

using Android.Support.V7.Widget;

using Intersoft.Fensalix;

namespace pelleNor.Android
{
    public class TransferItemFragment : FormFragment<TransferItemViewModel>
    {
        public TransferItemFragment()
        {
            this.InitializePresenter();
        }
        /// <summary>
        /// The runtime uses this constructor when it wraps a Java-side instance; without the call
        /// below, such instances would skip the presenter options.
        /// </summary>
        public TransferItemFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }
        public override int SeparatorLayoutId { get { return 2131492932; } }

        protected override void Initialize()
        {
            base.Initialize();

            // This is applied once the base initialization has finished.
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
