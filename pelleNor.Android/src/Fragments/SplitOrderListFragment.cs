/*
 * Shows the SplitOrderListViewModel orders as a compact, ungrouped, multi-select list with a
 * search button and row separators, using ExpressSavedCartBindingProvider for its cell bindings.
 * On tablets the presenter also shows a toolbar and prefers a 500 by 250 size in landscape; on
 * other devices only DismissOnTap is set. A "Close" property change from the view model finishes
 * the activity.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using System.ComponentModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(ExpressSavedCartBindingProvider))]
    public class SplitOrderListFragment : SearchableRecyclerViewFragment<SplitOrderListViewModel>
    {
        public SplitOrderListFragment()
        {
            InitializePresenter();
        }

        public SplitOrderListFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.fragment_recyclerlist_default; }
        }

        protected override int ItemLayoutId
        {
            get { return  Resource.Layout.cell_orderlist_standardlist;}
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.MultipleSelection;
            this.ChoiceInputMode = ChoiceInputMode.SplitTouch;
            this.CellStyle = CellStyle.Compact;

            this.AddBarItem(new BarItem("SearchButton", Intersoft.Fensalix.CommandItemType.Search));

            base.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // The device kind is read inside the configuration callback, so the tablet-only
                // options depend on the device running the app. For example, a tablet in landscape
                // gets a 500 by 250 presentation with a toolbar, while a phone gets only tap
                // dismissal.
                if (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Tablet)
                {
                    o.ShowToolbar = true;
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if(e.PropertyName == "Close")
                Activity.Finish();
        }
    }
}
