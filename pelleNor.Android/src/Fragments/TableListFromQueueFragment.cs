/*
 * Shows tables for the TableListFromQueueListViewModel with the dine-group cell layout, in a
 * compact, ungrouped list with a search button and row separators. On tablets the presenter shows
 * a toolbar and prefers a 500 by 250 landscape size. The hosting activity finishes when the view
 * model raises "Close".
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
using cyleTec.ViewModels.CheckOut;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(TableListBindingProvider))]
    public class TableListFromQueueFragment : SearchableRecyclerViewFragment<TableListFromQueueListViewModel>
    {
        public TableListFromQueueFragment()
        {
            InitializePresenter();
        }

        public TableListFromQueueFragment(IntPtr javaReference, JniHandleOwnership transfer)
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
            get { return Resource.Layout.cell_tablelist_dinegroup_standardlist; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            // Unlike the other table lists, this one uses Select interaction instead of
            // MultipleSelection.
            this.InteractionMode = ListViewInteraction.Select;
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

                // The tablet branch repeats DismissOnTap and adds the toolbar and size. On a phone
                // the presenter ends up with DismissOnTap set to true and nothing else set here.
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
