/*
 * Lists the SplitTableListViewModel tables, bound through TableListBindingProvider, as a compact,
 * ungrouped, multi-select list with a search button and row separators. Both constructors
 * configure the presenter, which on tablets adds a toolbar and a 500 by 250 landscape size. When
 * the view model raises "Close", the hosting activity is finished.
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

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(TableListBindingProvider))]
    public class SplitTableListFragment : SearchableRecyclerViewFragment<cyleTec.ViewModels.SplitTableListViewModel>
    {
        public SplitTableListFragment()
        {
            InitializePresenter();
        }

        public SplitTableListFragment(IntPtr javaReference, JniHandleOwnership transfer)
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

            this.AddBarItem(new BarItem("SearchButton", Intersoft.Fensalix.CommandItemType.Search));

            base.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // Only tablets get the toolbar and the preferred landscape size. On a phone the
                // callback leaves only DismissOnTap set, and the presenter keeps its own defaults
                // for everything else.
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
            // The base handling runs before the name check. Only a change named exactly "Close"
            // finishes the activity; any other property name passes through without further
            // action.
            base.OnViewModelPropertyChanged(e);

            if(e.PropertyName == "Close")
                Activity.Finish();
        }
    }
}
