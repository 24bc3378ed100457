/*
 * Shows orders in a searchable list grouped by a group item layout, with multiple selection, the
 * first item selected automatically, and search and filter bar items. When the options menu is
 * prepared with a non-empty query, the fragment finds the menu's SearchView, restores and submits
 * that query and expands the view. That SearchView is kept so a later submit can clear its focus,
 * and Dispose drops the reference.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Controls;

using cyleTec.ViewModels;
using Android.Support.V4.View;

namespace cyleTec.Android.Fragments
{
	[ImportBinding(typeof(OwnerOrderListBindingProvider))]
	public class OrderListFragment : SearchableRecyclerViewFragment<OrderListViewModel>
	{
		public OrderListFragment() { }
		
		public OrderListFragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer) { }

		protected override int GroupItemLayoutId { get { return Resource.Layout.OrderByDayListGroupItem; } }

		protected override int ItemLayoutId
		{
			get { return Resource.Layout.SaleOrderListItem; }
		}

		SearchView SearchView { get; set; }

		public override bool OnQueryTextSubmit (string query)
		{
			// Focus is cleared on the UI thread; when no SearchView was found in
			// OnPrepareOptionsMenu the property is null and nothing happens.
			ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
			{
				SearchView?.ClearFocus();
			});
				
			// Returning false leaves the submit unhandled here, so the SearchView still performs
			// its default submit action.
			return false;
		}

		protected override void Dispose(bool disposing)
		{
			SearchView = null;

			base.Dispose(disposing);
		}

		protected override void InitializeRecylerView(Intersoft.Fensalix.Android.v7.Controls.RecyclerView recyclerView)
		{
			base.InitializeRecylerView(recyclerView);
			// Grouping is turned on after the base has set up the recycler view.
			RecyclerView.EnableGrouping = true;
		}

		public override void OnPrepareOptionsMenu(IMenu menu)
		{
			base.OnPrepareOptionsMenu(menu);

			try
			{
				// Query is null if the fragment is not an ISearchableRecyclerViewFragment; a null
				// or empty query skips the menu scan, leaving SearchView unset.
				var query = (this as ISearchableRecyclerViewFragment)?.Query;
				if (!string.IsNullOrEmpty(query))
				{
					for (var i = 0; i < menu.Size(); i++)
					{
						var searchMenuItem = MenuItemCompat.GetActionView(menu.GetItem(i));
						if (searchMenuItem is SearchView)
						{
							SearchView = searchMenuItem as SearchView;

							if (!string.IsNullOrEmpty(query))
							{
								// Passing true submits the query as well as setting its text, and
								// Iconified false shows the view expanded.
								SearchView.SetQuery(query, true);
								SearchView.Iconified = false;
							}
						}
					}
				}
			}
			catch { }
		}

		protected override void Initialize()
		{
			base.Initialize();

			InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.MultipleSelection;
			
			// A single value gives 16 on all four sides.
			Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(16);
			AutoSelectFirstItem = true;			
			ShowGroupSeparator = false;

			AddBarItem(new BarItem("SearchButton", CommandItemType.Search));
			AddBarItem(new BarItem("FilterButton", "Filter"));

			SearchMode = Intersoft.Fensalix.Android.v7.SearchMode.Dynamic;
		}
	}
}
