using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Localization;
using Intersoft.Fensalix.Runtime.CompilerServices;
using Java.Text;
using Java.Util;
using System;

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// Defines the form fragment for the refund quantity.
    /// </summary>
    public class RefundQuantityFragment : Intersoft.Fensalix.Android.v7.FormFragment<RefundQuantityViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the RefundQuantityFragment class.
        /// </summary>
        public RefundQuantityFragment()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Initializes a new instance of the RefundQuantityFragment class.
        /// </summary>
        public RefundQuantityFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Identifier of cell separator layout resource to be inflated for this fragment.
        /// </summary>
        public override int SeparatorLayoutId
        {
            get
            {
                return 2131492932;
            }
        }

        /// <summary>
        /// Initializes the fragment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Separators are turned on so SeparatorLayoutId is used between fields.
            this.ShowSeparator = true;
        }

        /// <summary>
        /// Initializes the content presenter.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                // No size is set, so the quantity form uses the default size and closes on an
                // outside tap.
                o.DismissOnTap = true;
            });
        }
    }
}
