/*
 * Drives the driver dashboard: it applies the grid and font choices from the general settings to
 * the shared AppViewModel, polls cloud-kitchen orders on a timer, and routes the side-drawer menu.
 * Construction writes the grid size and font offset, Navigated starts the refresh timer, and
 * Dispose stops it. Each timer tick hops to the UI thread and asks AppViewModel to fetch orders.
 * ExecuteDrawer shows CloudKitchenMoreActionViewModel as a dialog and, based on its SelectedMenu
 * label, navigates, logs out or opens a second mode-picker dialog.
 */
using System;
using System.Text;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ComponentModel;
using Intersoft.Fensalix.Input;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.ViewModels;
using cyleTec.ViewModels;
using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;
using cyleTec.Common;

namespace cyleTec.ViewModels
{
    public class DriverDashboardViewModel : ListViewModelBase<Order>
    {
        public DelegateCommand DrawerCommand { get; set; }

        public AppViewModel AppViewModel
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>(); }
        }

        public OrderViewModel OrderViewModel
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>(); }
        }

        /// <summary>
        /// Returns today's date as the weekday, full month name and two-digit day; the time part is
        /// zeroed but does not appear in the format.
        /// </summary>
        public string Time
        {
            get
            {
                var now = DateTime.Now;
                var dateTime = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
                return dateTime.ToString("dddd, MMMM dd");
            }
        }

        public Timer CloudKitchenTimer { get; set; }

        public DriverDashboardViewModel()
        {
            DrawerCommand = new DelegateCommand(ExecuteDrawer);

            // Without general settings none of this runs, and the grid and font values already in
            // AppViewModel stay untouched.
            if (AppViewModel.CommerceAppSettings.GeneralSettings != null)
            {
                // Item size maps to rows per page with two columns: Medium gives 2x3 (6 orders),
                // Small gives 2x4 (8) and Large gives 2x2 (4). DriverPreparingListViewModel copies
                // these values in its constructor, so it only sees them if it is built after this
                // runs.
                if (AppViewModel.CommerceAppSettings.GeneralSettings.DriverItemDisplay.Value == CloudKitchenDriverItemGrid.Medium)
                {
                    AppViewModel.MaxColumnCloudKitchen = 2;
                    AppViewModel.MaxRowCloudKitchen = 3;
                }
                if (AppViewModel.CommerceAppSettings.GeneralSettings.DriverItemDisplay.Value == CloudKitchenDriverItemGrid.Small)
                {
                    AppViewModel.MaxColumnCloudKitchen = 2;
                    AppViewModel.MaxRowCloudKitchen = 4;
                }
                if (AppViewModel.CommerceAppSettings.GeneralSettings.DriverItemDisplay.Value == CloudKitchenDriverItemGrid.Large)
                {
                    AppViewModel.MaxColumnCloudKitchen = 2;
                    AppViewModel.MaxRowCloudKitchen = 2;
                }
                // Font size becomes an offset: Small is -1, Normal 0, Large 1 and ExtraLarge 2;
                // any other value keeps the previous offset.
                if (AppViewModel.CommerceAppSettings.GeneralSettings.FontSizeDisplay.Value == CloudKitchenFontSize.Normal)
                {
                    AppViewModel.CloudKitchenDriverFontSize = 0;
                }
                if (AppViewModel.CommerceAppSettings.GeneralSettings.FontSizeDisplay.Value == CloudKitchenFontSize.Small)
                {
                    AppViewModel.CloudKitchenDriverFontSize = -1;
                }
                if (AppViewModel.CommerceAppSettings.GeneralSettings.FontSizeDisplay.Value == CloudKitchenFontSize.Large)
                {
                    AppViewModel.CloudKitchenDriverFontSize = 1;
                }
                if (AppViewModel.CommerceAppSettings.GeneralSettings.FontSizeDisplay.Value == CloudKitchenFontSize.ExtraLarge)
                {
                    AppViewModel.CloudKitchenDriverFontSize = 2;
                }
            }
        }
        
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            StartCloudKitchenTime();
        }

        protected override void Dispose(bool isDisposing)
        {
            StopCloudKitchenTimer();
            base.Dispose(isDisposing);
        }

        public void StopCloudKitchenTimer()
        {
            if (CloudKitchenTimer != null)
            {
                CloudKitchenTimer.Dispose();
                CloudKitchenTimer = null;
            }
        }

        public void StartCloudKitchenTime()
        {
            // The refresh interval defaults to 60000 when no settings exist; otherwise RefreshTime
            // is multiplied by 1000, so 30 gives 30000.
            var interval = 60 * 1000;
            if (AppViewModel.CommerceAppSettings.GeneralSettings != null)
            {
                interval = AppViewModel.CommerceAppSettings.GeneralSettings.RefreshTime * 1000;
            }
            CloudKitchenTimer = new Timer(
                 OnCloudKitchenTimer,
                 0,
                 0,
                 interval
                 );
        }

        /// <summary>
        /// Each tick queues GetCloudKitchenOrder onto the UI thread instead of calling it directly
        /// from the timer callback.
        /// </summary>
        private void OnCloudKitchenTimer(object parameter)
        {
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() => {
                AppViewModel.GetCloudKitchenOrder();
            }, 0);
        }

        /// <summary>
        /// Queues navigation onto the UI thread with a delay argument of 300 and flags it as drawer
        /// navigation that clears the stack and is not added to it.
        /// </summary>
        private void Navigate(Type type)
        {
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() => {
                var target = new NavigationTarget(type);
                target.Parameter.AddPlatformFlag("DrawerNavigation", true);
                target.Parameter.AddPlatformFlag("ClearNavigationStack", true);
                target.Parameter.AddPlatformFlag("DoNotAddToNavigationStack", true);
                target.Parameter.AddPlatformFlag("FragmentNavigation", true);
                NavigationService.Navigate(target);
            }, 300);
        }

        /// <summary>
        /// The dialog is shown with its buttons hidden, so its outcome comes from the menu's own
        /// selection; only a dismissed result with a non-empty SelectedMenu leads to any action.
        /// </summary>
        public async void ExecuteDrawer(object parameter)
        {

           
            DialogResult result = await DialogPresenter.ShowAsync<CloudKitchenMoreActionViewModel>(new NavigationParameter(), new DialogOptions("Select Menu") { HideButtons = true });

            if (result.IsDismissed)
            {
                CloudKitchenMoreActionViewModel viewModel = result.ViewModel as CloudKitchenMoreActionViewModel;
                if (!string.IsNullOrEmpty(viewModel.SelectedMenu))
                {
                    if (viewModel.SelectedMenu == Resources.GetString("ChangeUser"))
                    {
                        // IsFromAdminDrawer is set to false for change user and to true for
                        // settings and logout.
                        AppViewModel.CommerceAppSettings.IsFromAdminDrawer = false;
                        Navigate(typeof(ChangeUserViewModel));
                    }
                    else if (viewModel.SelectedMenu == Resources.GetString("SettingsMenuItem"))
                    {
                        AppViewModel.HostViewModel = this;
                        AppViewModel.CommerceAppSettings.IsFromAdminDrawer = true;
                        // Settings opens only if the elevation prompt returns true; a false result
                        // leaves the dashboard as it is.
                        if (await AppViewModel.OpenElevation("Self Kiosk Menu", true))
                        {
                            Navigate(typeof(SettingsListViewModel));
                        }
                    }
                    else if (viewModel.SelectedMenu == "Sync")
                    {
                        AppViewModel.SyncAll(false);
                    }
                    else if (viewModel.SelectedMenu == Resources.GetString("LogoutMenuItem"))
                    {
                        AppViewModel.HostViewModel = this;
                        AppViewModel.CommerceAppSettings.IsFromAdminDrawer = true;
                        AppViewModel.ExecuteLogoutAsync(LogoutAction.Logout);
                    }
                    else if (viewModel.SelectedMenu == "Change Mode")
                    {
                        // The mode picker receives "Driver Mode" as its parameter; only OK or Yes
                        // with "Checker Mode" active switches to the checker dashboard, and any
                        // other outcome stays on this screen.
                        DialogPresenter.Show<CloudKitchenModeListViewModel>(new NavigationParameter("Driver Mode"), new DialogOptions("Select Mode", DialogButton.OKCancel) { NegativeButtonText = "Cancel" },
                           (dialogResult1) =>
                           {
                               if (dialogResult1.Button == DialogButton.OK || dialogResult1.Button == DialogButton.Yes)
                               {
                                   CloudKitchenModeListViewModel resultViewModel1 = dialogResult1.ViewModel as CloudKitchenModeListViewModel;
                                   if (resultViewModel1.ActiveModeItem != null && resultViewModel1.ActiveModeItem == "Checker Mode")
                                   {
                                       Navigate(typeof(CheckerDashboardViewModel));
                                   }
                               }
                           });
                    }
                }
            }
        }
    }
}
