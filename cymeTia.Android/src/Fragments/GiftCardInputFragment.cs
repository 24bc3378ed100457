/*
 * Shows the gift card input form as a presented panel that dismisses on tap and keeps its toolbar
 * hidden. When the view model raises a change for Close, it finishes the host activity.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.BindingProviders;
using cyleTec.ViewModels;
using System;
using System.ComponentModel;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(GiftCardInputBindingProvider))]
    public class GiftCardInputFragment : FormFragment<GiftCardInputViewModel>
    {
        /// <summary>
        /// Both constructors configure the presenter, so the settings apply whether the fragment is
        /// created in code or re-created from a Java handle.
        /// </summary>
        public GiftCardInputFragment()
        {
            InitializePresenter();
        }

        public GiftCardInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId => Resource.Layout.GiftCardInputContentView;
        public override int SeparatorLayoutId => Resource.Layout.EmptyTopDividerView110dp;

        protected override void Initialize()
        {
            base.Initialize();
            ToolbarSettings.IsVisible = false;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // Width is given as 50 in landscape and 80 otherwise; the height is passed as -1
                // in both cases.
                o.PreferredContentPercentageLandscape = new System.Drawing.Size(50, -1);
                o.PreferredContentPercentage = new System.Drawing.Size(80, -1);

            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Only a change to Close triggers this, and it runs after the base handler. It
            // finishes the whole host activity, not just this fragment.
            if (e.PropertyName == nameof(ViewModel.Close))
            {
                ((global::Android.App.Activity)this.Activity).Finish();
            }
        }


    }
}
