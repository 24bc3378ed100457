/*
 * Hosts the UltraVoucher input form for UltraVoucherInputViewModel and configures its presenter to
 * dismiss on tap. Both constructors run this setup, and form_separator is supplied as the
 * row-separator layout.
 */
using System;
using Intersoft.Fensalix;
using cyleTec;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels.CheckOut;
using cyleTec;
using cyleTec.Logic;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Android.Graphics;
using Android.App;

namespace cymeTia.Android.Fragments
{
    public class UltraVoucherInputFragment : FormFragment<UltraVoucherInputViewModel>
    {
        public UltraVoucherInputFragment()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// The Android runtime uses this constructor when it wraps an existing Java object, so
        /// presenter setup is repeated here.
        /// </summary>
        public UltraVoucherInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Provides the layout that the form base inflates for separators between rows.
        /// </summary>
        public override int SeparatorLayoutId
        {
            get { return Resource.Layout.form_separator; }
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
