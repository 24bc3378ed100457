/*
 * Lists UpcomingListViewModel items in cell_upcoming_order_table rows under the fragment's own
 * toolbar, which holds a search item and a date layout. The view model asks for a date by raising
 * "OpenDatePicker". The fragment then opens Android's date picker seeded with SelectedDate and,
 * acting as the picker's listener, writes the chosen date back and refreshes.
 */
#region Using Directives

using System;
using System.ComponentModel;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;

using Intersoft.Android.Extensions;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;

using cyleTec.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using Java.Lang;

#endregion

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.UpcomingListBindingProvider))]
    public class UpcomingListFragment : SearchableRecyclerViewFragment<UpcomingListViewModel>, DatePickerDialog.IOnDateSetListener
    {
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.fragment_upcoming_list; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.cell_upcoming_order_table; }
        }

        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public UpcomingListFragment()
        {
        }

        public UpcomingListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override void Initialize()
        {
            base.Initialize();

            EnableGrouping = false;
            InteractionMode = ListViewInteraction.Manual;
            Appearance.Padding = new Thickness(16);
            ShowGroupSeparator = false;

            // The fragment uses its own toolbar, styled here with a light background and no
            // animation. Its items use the same color as the highlighted table tabs, and its
            // content is the search_date_layout.
            SearchMode = SearchMode.Auto;
            UseIndependentToolbar = true;
            SupportIndependentToolbar = true;
            ToolbarSettings.BackgroundColor = Color.Argb(255, 240, 240, 240);
            ToolbarSettings.ItemColor = Color.Argb(255, 66, 165, 245);
            ToolbarSettings.EnableAnimation = false;
            ToolbarSettings.CustomLayoutId = Resource.Layout.search_date_layout;

            AddBarItem(new BarItem("SearchButton", Intersoft.Fensalix.CommandItemType.Search));
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "OpenDatePicker")
            {
                OpenDatePicker();
            }
        }

        /// <summary>
        /// Android's DatePickerDialog counts months from 0 while DateTime counts from 1, so one is
        /// subtracted: 15 March is passed as year, 2, 15.
        /// </summary>
        private void OpenDatePicker()
        {
            var date = ViewModel.SelectedDate;
            DatePickerDialog datePicker = new DatePickerDialog(Activity, this, date.Year, date.Month - 1, date.Day);
            datePicker.Show();
        }

        /// <summary>
        /// Reverses the month offset, so month 2 becomes March, then asks the view model to refresh
        /// with the new SelectedDate.
        /// </summary>
        public void OnDateSet(DatePicker view, int year, int month, int dayOfMonth)
        {
            ViewModel.SelectedDate = new DateTime(year, month + 1, dayOfMonth);
            ViewModel.Refresh(null);
            
        }
    }
}
