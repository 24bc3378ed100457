/*
 * Shows the gift card top-up amount form in a presenter that dismisses on tap, with separators
 * turned on and taken from EmptyTopDividerView110dp.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.BindingProviders;
using cyleTec.ViewModels;
using System;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Unlike the list fragments, this class declares no ImportBinding attribute.
    /// </summary>
    public class GiftCardTopupAmountFragment : FormFragment<GiftCardTopupAmountViewModel>
    {
        /// <summary>
        /// Both constructors call InitializePresenter, so the tap-to-dismiss setting holds however
        /// the fragment is created.
        /// </summary>
        public GiftCardTopupAmountFragment()
        {
            InitializePresenter();
        }

        public GiftCardTopupAmountFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        public override int SeparatorLayoutId => Resource.Layout.EmptyTopDividerView110dp;

        protected override void Initialize()
        {
            base.Initialize();
            ShowSeparator = true;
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
