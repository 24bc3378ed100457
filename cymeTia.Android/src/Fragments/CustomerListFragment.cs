/*
 * Shows the customer list as a searchable recycler view bound through CustomerListBindingProvider,
 * with rows from customer_list_item. Initialize turns grouping off, makes rows act as commands,
 * adds Add and Search bar items, enables edit actions with a localized Edit entry, and puts search
 * on the bar item. The presenter shows a toolbar, dismisses on tap and uses percentage-based
 * sizes. A Close change from the view model finishes the hosting activity.
 */
using System;
using Intersoft.Fensalix;
using cyleTec;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Logging;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using cymeTia.Android.Activities;
using cyleTec.ViewModels.CheckOut;
using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;
using System.ComponentModel;
using static Intersoft.Fensalix.Android.v7.ComponentModels.EditAction;
using System.Drawing;

namespace cymeTia.Android.Fragments
{
     [ImportBinding(typeof(CustomerListBindingProvider))]
     public class CustomerListFragment : SearchableRecyclerViewFragment<CustomerListViewModel>
    {
        /// <summary>
        /// Caches the device-kind check. It stays null until IsPhone is first read.
        /// </summary>
        private bool? _isPhone;

        public CustomerListFragment()
        {
            this.InitializePresenter();
        }

        public CustomerListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Lazily computes whether the device is a phone and stores the answer. After the first
        /// read, later reads return the cached value without asking AndroidUtility again.
        /// </summary>
        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

                return _isPhone.Value;
            }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.recycler_view_layout; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.customer_list_item; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;

            // The localized resource set is fetched only to label the Edit action below.
            IObservableResource resource = ServiceProvider.GetService<ILocalizationService>().GetResource();

            this.InteractionMode = ListViewInteraction.Command;
            this.ChoiceInputMode = ChoiceInputMode.Multiple;
            this.CellStyle = CellStyle.Default;

            // Two bar items are added on each Initialize run, identified by the names AddButton
            // and SearchButton.
            this.AddBarItem(new BarItem("AddButton", CommandItemType.Add));
            this.AddBarItem(new BarItem("SearchButton", CommandItemType.Search));

            this.EditingOptions = EditingOptions.AllowEditActions;

            // The Edit action is added only when the list is empty, so running Initialize again
            // does not create a second Edit entry.
            if (this.EditActions.Count == 0)
                this.EditActions.Add(new EditAction(resource.GetString("Edit"), true));

            this.ShowSeparator = true;
            // Search is reached through the Search bar item added above, rather than through a
            // field shown all the time.
            this.SearchMode = SearchMode.BarItem;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.ShowToolbar = true;
                o.DismissOnTap = true;
                // The landscape setting is 50 by 70. The non-landscape setting is 80 by 80.
                o.PreferredContentPercentageLandscape = new Size(50, 70);
                o.PreferredContentPercentage = new Size(80, 80);
            });
        }

        /// <summary>
        /// A change named Close finishes the hosting activity. This is how the view model closes
        /// the customer list.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "Close")
                this.Activity.Finish();
        }
    }
}
