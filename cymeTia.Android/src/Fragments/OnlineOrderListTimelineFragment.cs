/*
 * Lists an online order's timeline entries in a recycler view with one item layout, no padding and
 * separators between rows. The constructor that takes a view model lets a parent pass in a shared
 * timeline view model, as the order detail fragment does; the other two constructors cover default
 * and Java-handle creation.
 */
using System;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(OnlineOrderTimelineBindingProvider))]
    public class OnlineOrderListTimelineFragment : RecyclerViewFragment<OnlineOrderListTimelineViewModel>
    {
        #region Properties

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.online_order_list_timeline_item; }
        }
        #endregion

        #region Constructors
        public OnlineOrderListTimelineFragment()
        {
        }

        public OnlineOrderListTimelineFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public OnlineOrderListTimelineFragment(OnlineOrderListTimelineViewModel viewModel) : base(viewModel)
        {
        }

        #endregion
        
        #region Protected Methods

        protected override void Initialize()
        {
            base.Initialize();
            
            Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Separators are switched on only once the base view has been created.
            ShowSeparator = true;
        }

        #endregion

    }
}
