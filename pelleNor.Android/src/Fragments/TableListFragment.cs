/*
 * Lists the TableListViewModel tables from the check-out view models as a compact, ungrouped,
 * multi-select list that searches automatically and offers a search button. Both constructors set
 * the presenter options; on tablets these add a toolbar and a 500 by 250 landscape size. A "Close"
 * change from the view model finishes the activity.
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
    public class TableListFragment : SearchableRecyclerViewFragment<TableListViewModel>
    {
        public TableListFragment()
        {
            InitializePresenter();
        }

        public TableListFragment(IntPtr javaReference, JniHandleOwnership transfer)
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
            get { return Resource.Layout.cell_tablelist_standardlist; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.MultipleSelection;
            this.ChoiceInputMode = ChoiceInputMode.SplitTouch;
            this.CellStyle = CellStyle.Compact;
            // Of the table lists in this set, only this one sets AutoSearch; the others keep the
            // base search mode.
            this.SearchMode = SearchMode.AutoSearch;

            this.AddBarItem(new BarItem("SearchButton", Intersoft.Fensalix.CommandItemType.Search));

            base.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // GetDeviceKind is called each time the callback runs. Only a result of Tablet
                // enables the toolbar and landscape size, so phones keep tap dismissal alone.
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
