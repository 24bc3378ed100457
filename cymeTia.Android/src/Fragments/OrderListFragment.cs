/*
 * Lists orders in a searchable, grouped recycler view, bound to OrderListViewModel through
 * OrderListBindingProvider. Phones and tablets use different item layouts. When a row is created,
 * its optional dtoLayout view is cached in the view holder, and on bind that view is shown only
 * for orders with IsFromDto set. The options menu keeps references to the filter item and the
 * search view. It restores a pending search query into the search view, and these references are
 * cleared on Dispose. Initialize adds Search, Filter and, when cinema is enabled, a "Scan QR" bar
 * item. Resume and pause are written to the activity log.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Android.Runtime;
using Android.Support.V4.View;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Controls;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using cyleTec;
using Android.Support.V7.App;
using cyleTec.DomainModels.Commerce;

namespace cymeTia.Android.Fragments
{
	[ImportBinding (typeof (OrderListBindingProvider))]
	public class OrderListFragment : SearchableRecyclerViewFragment<OrderListViewModel>
	{
		public OrderListFragment ()
		{
		}

		public OrderListFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Null until IsPhone is first read; afterwards it caches whether the device is a phone.
		/// </summary>
		private bool? _isPhone = null;

		private bool IsPhone {
			get {
				if (_isPhone == null)
					_isPhone = AndroidUtility.GetDeviceKind () == DeviceKind.Phone;

				return _isPhone.GetValueOrDefault ();
			}
		}

		protected override int HeaderLayoutId {
			get { return Resource.Layout.layout_orderlist_header; }
		}

		protected override int GroupItemLayoutId {
			get { return Resource.Layout.layout_orderlist_group_item; }
		}

		/// <summary>
		/// Chooses the item layout by device kind: phones get layout_orderlist_item_phone, and
		/// every other device gets layout_orderlist_item_tablet.
		/// </summary>
		protected override int ItemLayoutId {
			get {
				return IsPhone ? Resource.Layout.layout_orderlist_item_phone : Resource.Layout.layout_orderlist_item_tablet;
			}
		}

		protected override void OnViewHolderCreated (RecyclerViewHolder viewHolder)
		{
			base.OnViewHolderCreated (viewHolder);

			// Not every item layout has to contain dtoLayout; the holder stores it under the
			// "dtoLayout" key only when FindViewById finds a ViewGroup.
			if (viewHolder.ItemView.FindViewById (Resource.Id.dtoLayout) is ViewGroup dtoLayout)
				viewHolder.Views.Add ("dtoLayout", dtoLayout);
		}

		protected override void OnBindViewHolder (OnBindViewHolderEventArgs eventArgs)
		{
			base.OnBindViewHolder (eventArgs);

			// Handled is reset to false after the base binding, leaving the event marked as not
			// handled once this override runs.
			eventArgs.Handled = false;

			RecyclerViewHolder viewholder = eventArgs.ViewHolder;

			if (viewholder != null) {
				var item = viewholder.Item as Order;
				// Only holders whose layout cached dtoLayout are touched. Visibility is set both
				// ways, so a recycled holder that showed the panel for one order hides it again
				// for an order that is not from a DTO.
				if (viewholder.Views.ContainsKey ("dtoLayout"))
					if (viewholder.Views ["dtoLayout"] is global::Android.Views.ViewGroup dtoLayout)
						dtoLayout.Visibility = item.IsFromDto ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		/// <summary>
		/// Set in OnPrepareOptionsMenu and cleared in Dispose.
		/// </summary>
		IMenuItem FilterMenu { get; set; }

		/// <summary>
		/// Holds the search action view found in OnPrepareOptionsMenu, so OnQueryTextSubmit can
		/// clear its focus.
		/// </summary>
		global::Android.Support.V7.Widget.SearchView SearchView { get; set; }

		/// <summary>
		/// The menu and search view references are dropped before the base dispose, so this
		/// fragment no longer holds those Java objects.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			FilterMenu = null;
			SearchView = null;

			base.Dispose (disposing);
		}

		public override void OnPrepareOptionsMenu (IMenu menu)
		{
			base.OnPrepareOptionsMenu (menu);

			try {
				// Index 1 is the second menu item, which matches FilterButton being the second bar
				// item added in Initialize, after SearchButton.
				FilterMenu = menu.GetItem (1);

				var searchable = this as ISearchableRecyclerViewFragment;
				if (searchable != null) {
					var query = searchable.Query;
					// When a query is already stored, the loop scans every menu item for a
					// SearchView action view. It writes the query into that view with submit set
					// to true and expands it (Iconified set to false), so the search box shows the
					// active filter again after the menu is rebuilt.
					if (!string.IsNullOrEmpty (query)) {
						for (int i = 0; i < menu.Size (); i++) {
							var view = MenuItemCompat.GetActionView (menu.GetItem (i));
							if (view is global::Android.Support.V7.Widget.SearchView) {
								this.SearchView = view as global::Android.Support.V7.Widget.SearchView;

								if (!string.IsNullOrEmpty (query)) {
									this.SearchView.SetQuery (query, submit: true);
									this.SearchView.Iconified = false;
								}
							}
						}
					}
				}
			} catch {
			}
		}

		/// <summary>
		/// Clearing focus is posted to the UI thread through IViewService, which hides the keyboard
		/// after a submit. Returning false leaves the SearchView to perform its default submit
		/// handling.
		/// </summary>
		public override bool OnQueryTextSubmit (string query)
		{
			ServiceProvider.GetService<IViewService>().RunOnUIThread (() => {
				if (this.SearchView != null)
					this.SearchView.ClearFocus ();
			});
			return false;
		}

		protected override void Initialize ()
		{
			base.Initialize ();

			this.InteractionMode = ListViewInteraction.Select;
			this.EditingOptions = EditingOptions.Single;
			// Adds 16 units of bottom padding only, with zero on the other three sides.
			Appearance.Padding = new Thickness (0, 0, 0, 16);
			this.AutoSelectFirstItem = true;
			this.ShowGroupSeparator = false;
			// The order matters: SearchButton first and FilterButton second gives the menu
			// positions that OnPrepareOptionsMenu relies on when it reads index 1.
			AddBarItem (new BarItem ("SearchButton", CommandItemType.Search));
			AddBarItem (new BarItem ("FilterButton", "Filter"));
            var appSetting = Container.Current.Resolve<cyleTec.Services.AppEcosystemListing>();
            // The "Scan QR" item is added only when AppEcosystemListing reports CinemaEnable. With
            // ShowAsAction.Never it appears in the overflow menu rather than on the bar.
            if (appSetting.CinemaEnable ){
                AddBarItem(new BarItem("ScanButton", "Scan QR") { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            }
			SearchMode = SearchMode.Default;
		}

		protected override void InitializeRecylerView (Intersoft.Fensalix.Android.v7.Controls.RecyclerView recyclerView)
		{
			base.InitializeRecylerView (recyclerView);
			// Grouping is turned on here, after the base has set up the RecyclerView, so that
			// orders render under the group item layout.
			this.RecyclerView.EnableGrouping = true;
            this.AutoLoadingMode = true;
		}
		

		/// <summary>
		/// Resolves the view model from the container on every access instead of caching it.
		/// </summary>
		public AppViewModel AppViewModel {
			get{
				return Container.Current.Resolve<AppViewModel>();
			}
		}

		public override void OnResume ()
		{
			base.OnResume ();
			// Writes a "Checkout" activity log entry with an empty string and Guid.Empty for the
			// last two arguments. OnPause below logs the matching "Paused" entry.
			AppViewModel.AddActivityLog ("OrderList Fragment Resumed","Checkout","",Guid.Empty);
		}
		public override void OnPause ()
		{
			base.OnPause ();
			AppViewModel.AddActivityLog ("OrderList Fragment Paused","Checkout","",Guid.Empty);
		}
	}
}
