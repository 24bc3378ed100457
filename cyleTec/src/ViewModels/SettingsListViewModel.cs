/*
 * Builds the settings menu for the running build and opens the chosen page, beside the list on
 * tablets or as a full page on phones. Cloud kitchen builds get their own General page. Hardware,
 * Payments and Users appear only when the build is neither kitchen display nor cloud kitchen, and
 * About is always last. For users with the pos_limited role, a denied setting can only be opened
 * after an elevation prompt. On a failed elevation the previous item is reselected, and FromBack
 * lets that reselection pass without another check. It also watches AppViewModel and asks for a
 * user change when the active user becomes null.
 */
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace cyleTec.ViewModels
{
	public class SettingsListViewModel : ListViewModelBase<NavigationItem>
	{
		public SettingsListViewModel()
		{
			// Detached again in Dispose.
			AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
			Title = Resources.GetString("Settings");

			var defaultSettingItems = new List<NavigationItem>();

			if(this.IsCloudKitchen())
			{
				defaultSettingItems.Add(new NavigationItem(Resources.GetString("General"), typeof (CloudKitchenGeneralSettingViewModel)) { Image = "general" });
			}
			else
			{
				defaultSettingItems.Add(new NavigationItem(Resources.GetString("General"), typeof (GeneralSettingViewModel)) { Image = "general" });
			}

			if(!this.IsKitchenDisplay() && !this.IsCloudKitchen())
			{
				defaultSettingItems.Add(new NavigationItem(Resources.GetString("Hardware"), typeof (HardwareListViewModel)) {Image = "hardwares"});
				defaultSettingItems.Add(new NavigationItem(Resources.GetString("Payments"), typeof (PaymentSettingViewModel)) {Image = "payments"});
				defaultSettingItems.Add(new NavigationItem(Resources.GetString("Users"), typeof (UserSettingViewModel)) {Image = "users"});
			}

			defaultSettingItems.Add(new NavigationItem(Resources.GetString("About"), typeof (AboutViewModel)) {Image = "about"});

			SourceItems = defaultSettingItems;
		}

		public AppViewModel AppViewModel
		{
			get { return Container.Current.Resolve<AppViewModel>(); }
		}

		public override void Navigated(NavigatedParameter parameter)
		{
			base.Navigated(parameter);
			AppViewModel.HostViewModel = this;
			if(!this.IsPhone())
			{
				// Tablets open a page at once, by default the first item, which is always General.
				var lastSelectedMenu = Items.FirstOrDefault();

				// Walks the items in menu order until one is not denied. For example, a user
				// denied general and hardware lands on Payments, and a user denied all five falls
				// back to General. Items are matched by their localized titles.
				if(!this.IsCloudKitchen() && !this.IsKitchenDisplay() && AppViewModel.ActiveUser != null &&
				    AppViewModel.ActiveUser.Roles.Contains("pos_limited") && AppViewModel.ActiveUser.Permissions.Contains("-setting_general"))
				{
					lastSelectedMenu = Items.FirstOrDefault(o => o.Title == Resources.GetString("Hardware"));
					if(AppViewModel.ActiveUser.Permissions.Contains("-setting_hardware"))
					{
						lastSelectedMenu = Items.FirstOrDefault(o => o.Title == Resources.GetString("Payments"));
						if(AppViewModel.ActiveUser.Permissions.Contains("-setting_payment"))
						{
							lastSelectedMenu = Items.FirstOrDefault(o => o.Title == Resources.GetString("Users"));
							if(AppViewModel.ActiveUser.Permissions.Contains("-setting_user"))
							{
								lastSelectedMenu = Items.FirstOrDefault(o => o.Title == Resources.GetString("About"));
								if(AppViewModel.ActiveUser.Permissions.Contains("-setting_about"))
								{
									lastSelectedMenu = Items.FirstOrDefault(o => o.Title == Resources.GetString("General"));
								}
							}
						}
					}
				}

				Navigate(lastSelectedMenu.Target, lastSelectedMenu.Title);
				// Recorded so that a later Navigate to the same title is skipped.
				LastSelected = lastSelectedMenu;
			}
		}

		/// <summary>
		/// Set after a failed elevation, before the previous item is reselected, so the next
		/// ExecuteSelect on a non-phone skips the permission check. ExecuteSelect clears it again.
		/// </summary>
		public bool FromBack { get; set; }
		public NavigationItem LastSelected { get; set; }

		public void OpenElevation(NavigationItem newItem, string permission)
		{
			ServiceProvider.GetService<IViewService>().RunOnUIThread(async () =>
				{
					// OpenElevation returns false when elevation is refused, and the selection
					// then returns to LastSelected.
					var isElevation = await AppViewModel.OpenElevation(permission);
					if(!isElevation)
					{
						if(ToastPresenter != null)
						{
							ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
						}
						FromBack = true;
						SelectedItem = LastSelected;
					}
					else
					{
						Navigate(newItem.Target, newItem.Title);
						LastSelected = newItem;
					}
				}, 300);
		}

		protected override void ExecuteSelect(object parameter)
		{
			base.ExecuteSelect(parameter);

			var newItem = parameter as NavigationItem;

			// Permission checks apply on phones always, on other devices only when the selection
			// is not a revert, and never in cloud kitchen or kitchen display builds.
			if((this.IsPhone() || !FromBack) && !this.IsCloudKitchen() && !this.IsKitchenDisplay())
			{
					var selectedItem = newItem;
                    // Only pos_limited users are checked, and a denial is a permission string
                    // prefixed with "-", such as "-setting_payment".
                    if (AppViewModel.ActiveUser != null && AppViewModel.ActiveUser.Roles.Contains("pos_limited"))
                    {
                        if (selectedItem.Title == Resources.GetString("General") && AppViewModel.ActiveUser.Permissions.Contains("-setting_general"))
                        {
                            OpenElevation(newItem, "View General Setting");
                            return;
                        }
                        else if (selectedItem.Title == Resources.GetString("Hardware") && AppViewModel.ActiveUser.Permissions.Contains("-setting_hardware"))
                        {
                            OpenElevation(newItem, "View Hardware");
                            return;
                        }
                        else if (selectedItem.Title == Resources.GetString("Payments") && AppViewModel.ActiveUser.Permissions.Contains("-setting_payment"))
                        {
                            OpenElevation(newItem, "View Payments");
                            return;
                        }
                        else if (selectedItem.Title == Resources.GetString("Users") && AppViewModel.ActiveUser.Permissions.Contains("-setting_user"))
                        {
                            OpenElevation(newItem, "View Users");
                            return;
                        }
                        else if (selectedItem.Title == Resources.GetString("About") && AppViewModel.ActiveUser.Permissions.Contains("-setting_about"))
                        {
                            OpenElevation(newItem, "View About");
                            return;
                        }
                    }
			}

			// Reached for allowed items and for reverts, and clears the revert flag.
			FromBack = false;
			Navigate(newItem.Target, newItem.Title);
			LastSelected = newItem;
		}

		public void Navigate(NavigationTarget navigationTarget, string title)
		{
			if(!this.IsPhone())
			{
				// On non-phone devices, selecting the page already shown does nothing. The flags
				// make the page open in the detail pane without entering the navigation stack.
				if(LastSelected != null && LastSelected.Title == title)
					return;
				navigationTarget.Parameter.AddPlatformFlag("MasterDetailNavigation", true);
				navigationTarget.Parameter.AddPlatformFlag("MasterDetailNavigationV7", true);
                navigationTarget.Parameter.AddPlatformFlag("DoNotAddToNavigationStack",true);
			}

			NavigationService.Navigate(navigationTarget);
		}

		protected override void OnSelectedItemChanged(NavigationItem newItem)
		{
			base.OnSelectedItemChanged(newItem);
		}

		private void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A null ActiveUser means the user was cleared, so the change-user prompt is shown.
			if(e.PropertyName == "ActiveUser")
			{
				if(AppViewModel.ActiveUser == null)
				{
					AppViewModel.ShowChangeUser();
				}
			}
		}

		protected override void Dispose(bool isDisposing)
		{
			AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
			base.Dispose(isDisposing);
		}
	}
}
