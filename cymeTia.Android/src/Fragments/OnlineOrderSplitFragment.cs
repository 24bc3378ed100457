/*
 * Tablet-only split screen that pairs the online order list view model with the order detail view
 * model inside a custom content layout. Both constructors call InitializePresenter, so the
 * presenter gets the same setup whether the fragment is created in code or from a Java handle.
 * Tapping outside the presented content dismisses it, and the content size is given as a share of
 * the screen.
 */
using System;
using System.Drawing;

using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Android.OS;

using cyleTec;
using cyleTec.Core.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Core.ViewModels.ItemViewModels;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [RegisterNavigation(DeviceKind.Tablet)]
    public class OnlineOrderSplitFragment : SplitFragment<OnlineOrderListViewModel, OnlineOrderDetailViewModel>
    {
        #region Properties

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.online_order_split_layout; }
        }

        #endregion // Properties

        #region Constructors

        public OnlineOrderSplitFragment()
        {
            InitializePresenter();
        }

        public OnlineOrderSplitFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => 
            {
                o.DismissOnTap = true;
                // Sizes are read as width by height percentages: 93 by 80 in landscape and 80 by
                // 80 otherwise.
                o.PreferredContentPercentageLandscape = new Size(93, 80);
                o.PreferredContentPercentage = new Size(80, 80);
            });
        }

        #endregion // Constructors

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();
            // Set only after the base initialization has run.
            DontUseEmptyViewModel = true;
        }

        #endregion
    }
}
