/*
 * Adds navigation-drawer behaviour to the fragment activity context, acting through the owner as
 * an IDrawerActivity whose drawer view model names the home page as CenterViewModel. Navigation
 * runs the base logic, then on the UI thread disposes the replaced fragment when ClearBackStack is
 * asked for and that fragment is not the home page. When neither the base nor the navigation stack
 * handles Back, it returns to home. Attaching a fragment closes the drawer. Going home re-selects
 * the matching entry in the left list.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Intersoft.Fensalix.Android.Infrastructure
{
	internal class DrawerActivityContext : FragmentActivityContext
	{
		/// <summary>
		/// Resolved again on each access.
		/// </summary>
		IViewService viewService {
			get { return ServiceProvider.GetService<IViewService>(); }
		}

		internal virtual void CloseNavigationDrawer()
		{
			// The drawer state is changed on the UI thread.
			if (IDrawerActivity != null && viewService != null)
				viewService.RunOnUIThread (() => { IDrawerActivity.DrawerState = DrawerState.None; });
		}

		internal override ViewState CreateViewState ()
		{
			return new DrawerActivityViewState ();
		}

		internal virtual void InvalidateNavigationListFragment ()
		{
			if (IDrawerActivity != null) {
				IDrawerViewModel viewModel = ((ISupportViewModel)IDrawerActivity).ViewModel as IDrawerViewModel;
				if (viewModel != null)
				{
			        IListFragment listFragment = IDrawerActivity.LeftFragment as IListFragment;
			        if (listFragment != null && listFragment.ListView != null)
			        {
						global::Android.Widget.ListView listView = listFragment.ListView;
			            ObservableListAdapter adapter = listView.GetListAccessor() as ObservableListAdapter;
			            if (adapter != null)
			            {
			                // Only Item rows are checked, so header or section rows never match.
			                // The first navigation item whose target type equals the home view
			                // model's exact type is selected.
			                for (Int32 i = 0; i < adapter.Count; i++)
			                {
			                    if (adapter.GetItemViewType(i) == ObservableListAdapter.ItemViewTypes.Item)
			                    {
			                        NavigationItem item = adapter[i] as NavigationItem;
			                        if (item != null && item.Target.Type == viewModel.CenterViewModel.GetType())
			                        {
								        IListViewModel listViewModel = ((ISupportViewModel)listFragment).ViewModel as IListViewModel;
								        if (listViewModel != null)
							        		listViewModel.SelectedItem = item;
			                            // The list view has a header at position 0, so adapter
			                            // index 2 becomes list position 3.
			                            listView.SetItemChecked(i + 1 /* header */, true);
			                            break;
			                        }
			                    }
			                }
			        	}
					}
				}
			}
		}

		internal override void Navigate (INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext)
		{
			IDrawerActivity iDrawerActivity = IDrawerActivity;
			if (iDrawerActivity != null) {
				IDrawerViewModel drawer = ((ISupportViewModel)IDrawerActivity).ViewModel as IDrawerViewModel;
				// The current fragment is captured before base navigation so the UI-thread
				// callback can tell whether it was replaced.
				IFragment currentFragment = IDrawerActivity.Fragment;
				
				base.Navigate (sender, navigationTarget, navigationOptions, navigationContext);

				viewService.RunOnUIThread (() => {
					Boolean clearBackStack = navigationOptions != null && navigationOptions.ClearBackStack;
					if (clearBackStack && currentFragment != null) {
						// The old fragment is disposed only when it was replaced and does not show
						// the home view model type.
						if (currentFragment != IDrawerActivity.Fragment && ((ISupportViewModel)currentFragment).ViewModel.GetType () != drawer.CenterViewModel.GetType ())
							currentFragment.DisposeFragment ();
					}
				});
			}
		}

		internal virtual void NavigateHome ()
		{
			if (IDrawerActivity != null) {
				IDrawerViewModel viewModel = ((ISupportViewModel)IDrawerActivity).ViewModel as IDrawerViewModel;
				if (viewModel != null)
					Navigate (viewModel as INavigable, new NavigationTarget (viewModel.CenterViewModel.GetType ()), new NavigationOptions () { FragmentContainerId = IDrawerActivity.FragmentContainerId });
				// This runs even when the view model is missing, because it repeats its own null
				// checks.
				InvalidateNavigationListFragment ();
			}
		}

		internal override Boolean OnBackPressed ()
		{
			// Base handling comes first. After that, Back is consumed only when the stack is empty
			// and the active page is not home. Otherwise false hands the press back to the system.
			if (!base.OnBackPressed ()) {
				if (IDrawerActivity != null) {
					if (NavigationStack.Count == 0) {
						IDrawerViewModel viewModel = ((ISupportViewModel)IDrawerActivity).ViewModel as IDrawerViewModel;
						if (viewModel != null && IDrawerActivity.Fragment != null) {
							INavigable activeViewModel = ((ISupportViewModel)IDrawerActivity.Fragment).ViewModel as INavigable;
							IViewModel homeViewModel = viewModel.CenterViewModel;

							if (activeViewModel != null && homeViewModel != null) {
								if (activeViewModel.GetType () != homeViewModel.GetType()) {
									NavigateHome ();
									return true;
								}
							}
						}
					}
				}
			} else {
				return true;
			}

			return false;
		}

		internal override void OnFragmentAttached (IFragment fragment)
		{
			base.OnFragmentAttached (fragment);

			CloseNavigationDrawer ();
		}

		internal override Boolean OnOptionsItemSelected (IMenuItem item)
		{
			if (Activity != null) {
				if (IDrawerActivity != null) {
					// The right toggle opens the right drawer. Home opens the start-side drawer.
					// Other items run as menu commands only when a menu layout id above zero is
					// set.
					if (item != IDrawerActivity.RightDrawerToggleButton) {
						switch (item.ItemId) {
						case global::Android.Resource.Id.Home:
							IDrawerActivity.OpenDrawer ((Int32)GravityFlags.Start);
							return true;
						}

						if (IActivity.MenuLayoutId > 0) {
							MenuCommandManager.ExecuteCommand (Context, item);
							return true;
						}
					} else {
						IDrawerActivity.DrawerState = DrawerState.Right;
						return true;
					}
				}
			}

			return false;
		}

		internal override Java.Lang.Object OnRetainCustomNonConfigurationInstance ()
		{
			return base.OnRetainCustomNonConfigurationInstance () as ViewState;
		}
	}
}
