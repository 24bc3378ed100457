/*
 * Shows the store credit input form in a presenter that dismisses on tap, with the shared
 * separator layout. Unlike the other forms here it does not override Initialize, so ShowSeparator
 * stays at whatever the base form sets.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Annotation;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    public class StoreCreditInputFragment : FormFragment<StoreCreditInputViewModel>
    {
        #region Constructors

        public StoreCreditInputFragment()
        {
            InitializePresenter();
        }

        public StoreCreditInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties

        public override int SeparatorLayoutId
        {
            get { return Resource.Layout.IntersoftListRowSeparator_Index; }
        }

        #endregion

        #region Non-Public Methods

        private void InitializePresenter()
        {
            // Applied from both constructors; the only option changed is closing the presenter on
            // a tap.
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }
        #endregion
    }
}
