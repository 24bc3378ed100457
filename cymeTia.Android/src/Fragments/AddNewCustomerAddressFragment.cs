/*
 * Hosts the form for AddCustomerAddressViewModel, used to enter a new customer address, with a
 * presenter that dismisses on tap and separators drawn between rows from the form_separator
 * layout.
 */
using Android.App;
using Android.Content;
using cyleTec;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;
using cyleTec.ViewModels;
using Android.Widget;

namespace cymeTia.Android.Fragments
{
    public class AddNewCustomerAddressFragment : FormFragment<AddCustomerAddressViewModel>
    {
        public AddNewCustomerAddressFragment()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// The Android runtime uses this constructor when it wraps an existing Java object, so the
        /// same presenter setup runs here too and the form looks the same either way.
        /// </summary>
        public AddNewCustomerAddressFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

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

            this.ShowSeparator = true;
        }
    }
}
