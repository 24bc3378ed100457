/*
 * Hosts the add-customer form for AddCustomerViewModel, asking the presenter to dismiss on tap and
 * drawing separators between form rows from the form_separator layout; both constructors run the
 * same setup.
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
    public class AddCustomerFragment : FormFragment<AddCustomerViewModel>
    {
        public AddCustomerFragment()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// This is the constructor the Android runtime uses when it wraps an existing Java object,
        /// so presenter setup is repeated here as well as in the default constructor.
        /// </summary>
        public AddCustomerFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
