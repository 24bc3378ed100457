/*
 * Shows one online order's details as a recycler list with a header and a progress footer, picking
 * one of three cell layouts per item. It also hosts a timeline list fragment that shares one
 * timeline view model with the detail view model. Initialize creates that timeline view model,
 * InitializeView places a fragment for it in the treeview_layout container, and OnViewCreated
 * registers the detail view model in the app container and gives it the same timeline instance.
 * View-model property changes named Close or "Back" end the activity or navigate back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using cyleTec;
using cyleTec.Core.BindingProviders;
using cyleTec.Core.ViewModels;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(OnlineOrderDetailBindingProvider))]
    public class OnlineOrderDetailFragment : RecyclerViewFragment<OnlineOrderDetailViewModel>
    {
        #region Properties

        /// <summary>
        /// Cached result of the device-kind lookup; stays null until IsPhone is first read.
        /// </summary>
        private bool? _isPhone;
        private bool IsPhone
        {
            get
            {
                // The device kind is queried once per fragment instance, and later reads reuse the
                // cached value.
                if (_isPhone == null)
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                return _isPhone.Value;
            }
        }

        protected override int FooterLayoutId
        {
            get { return Resource.Layout.progress_bottom_item; }
        }

        protected override int HeaderLayoutId
        {
            get { return Resource.Layout.order_detail_item_header; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.order_detail_item_detail; }
        }

        public OnlineOrderListTimelineViewModel TimelineViewModel { get; set; }

        #endregion

        #region Constructors
        public OnlineOrderDetailFragment()
        {
        }

        public OnlineOrderDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion

        #region Protected Methods

        protected override void Initialize()
        {
            base.Initialize();
            
            Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
            InteractionMode = ListViewInteraction.Touch;
            ChoiceInputMode = ChoiceInputMode.Single;
            CellStyle = CellStyle.UseBackgroundAppearance;
            // Only non-phone devices get an independent toolbar; phones keep the base default.
            if (!IsPhone)
            {
                UseIndependentToolbar = true;
            }
            // Maps each template key to a cell layout; the lambda below returns one of these keys
            // for every item.
            CellTemplateSelector = new ViewTemplateSelector(
                new Dictionary<string, int>()
                {
                    {"OrderDetailCell", Resource.Layout.order_detail_item_detail },
                    {"ModifierCell", Resource.Layout.order_detail_item_modifier },
                    {"TransactionCell", Resource.Layout.order_detail_item_transaction }
                },
                (indexPath, item) =>
                {
                    // An OrderDetailItem of Type "OrderDetail" with a null Modifier gets
                    // OrderDetailCell, the same Type with a non-null Modifier gets ModifierCell,
                    // and any other Type or non-OrderDetailItem object falls through to
                    // TransactionCell.
                    var orderDetailItem = item as cyleTec.Models.OrderDetailItem;
                    if (orderDetailItem != null && orderDetailItem.Type == "OrderDetail" && orderDetailItem.OrderDetail.Modifier == null)
                    {
                        return "OrderDetailCell";
                    }
                    else if (orderDetailItem != null && orderDetailItem.Type == "OrderDetail")
                    {
                        return "ModifierCell";
                    }
                    else
                    {
                        return "TransactionCell";
                    }

                });

            // This one instance must exist before InitializeView and OnViewCreated read it, so the
            // child fragment and the detail view model work on the same timeline.
            TimelineViewModel = new OnlineOrderListTimelineViewModel();
        }

        protected override void InitializeView()
        {
            base.InitializeView();

            // The key check keeps a second timeline fragment from being added for the same
            // container id when the view is initialized again.
            if (!Fragments.ContainsKey(Resource.Id.treeview_layout))
            {
                Fragments.Add
                (
                     Resource.Id.treeview_layout,
                     new OnlineOrderListTimelineFragment(TimelineViewModel)
                );
            }
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Code that resolves OnlineOrderDetailViewModel from the container gets this
            // fragment's instance; each view creation registers the current one again.
            Container.Current.RegisterInstance<OnlineOrderDetailViewModel>(ViewModel);
            ViewModel.OnlineOrderListTimelineViewModel = TimelineViewModel;
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Close is matched through nameof, but "Back" is a plain string literal, so renaming
            // that property would silently stop back navigation.
            if (e.PropertyName == nameof(ViewModel.Close))
            {
                Activity.Finish();
            }

            else if (e.PropertyName == "Back")
            {
                Activity.OnBackPressed();
            }

        }
        #endregion
    }
}
