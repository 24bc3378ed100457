/*
 * Hosts the new-customer form for AddNewCustomerViewModel, with separators between rows and a
 * presenter that dismisses on tap and also shows a toolbar; both constructors apply this setup.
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
    public class AddNewCustomerFragment : FormFragment<AddNewCustomerViewModel>
    {
        public AddNewCustomerFragment()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// The Android runtime uses this constructor when it wraps an existing Java object, so
        /// presenter setup must run here as well.
        /// </summary>
        public AddNewCustomerFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
                // Of the three customer forms in this folder, only this one asks the presenter for
                // a toolbar.
                o.ShowToolbar = true;
            });

            this.ShowSeparator = true;
        }
    }
}
