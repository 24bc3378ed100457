/*
 * Shows entries from TableReservationListViewModel with the upcoming-list cell layout and
 * UpcomingListBindingProvider, as a compact multi-select list with separators. It has no search
 * bar item, and on tablets the presenter prefers a 500 by 250 landscape size. A "Close" property
 * change finishes the hosting activity.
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
using cyleTec.ViewModels;
using cyleTec;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(UpcomingListBindingProvider))]
    public class TableReservationListFragment : RecyclerViewFragment<TableReservationListViewModel>
	{
        public TableReservationListFragment()
        {
            InitializePresenter();
        }

        public TableReservationListFragment(IntPtr javaReference, JniHandleOwnership transfer)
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
            get { return Resource.Layout.cell_upcominglist_listsample; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            // EnableGrouping is not set here, so the base class's grouping setting applies to this
            // list.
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

                // Applies the landscape size on tablets only and adds no toolbar; phones keep just
                // DismissOnTap.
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

            if(e.PropertyName == "Close")
                Activity.Finish();
        }
    }
}
