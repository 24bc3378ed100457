/*
 * Lists the TableOrderListViewModel orders as a compact, ungrouped, multi-select recycler list
 * with separators, bound through ExpressSavedCartBindingProvider. It has no search: it derives
 * from the plain RecyclerViewFragment and adds no search bar item. On tablets the presenter
 * prefers a 500 by 250 landscape size without turning on a toolbar. A "Close" change finishes the
 * activity.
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
    public class TableOrderListFragment : RecyclerViewFragment<TableOrderListViewModel>
    {
        public TableOrderListFragment()
        {
            InitializePresenter();
        }

        public TableOrderListFragment(IntPtr javaReference, JniHandleOwnership transfer) 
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
            get { return Resource.Layout.cell_orderlist_standardlist; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.MultipleSelection;
            this.ChoiceInputMode = ChoiceInputMode.SplitTouch;
            this.CellStyle = CellStyle.Compact;

            base.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // Unlike the searchable lists, the tablet branch does not set ShowToolbar, so the
                // toolbar setting stays at the presenter's default on every device.
                if (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Activity is the host of this fragment, so finishing it closes the whole activity,
            // not only this list.
            if(e.PropertyName == "Close")
                Activity.Finish();
        }
    }
}
