/*
 * Sets up the owner drawer with a navigation list on the left and a dashboard in the center, and
 * stores that navigation list on the shared AppViewModel so other members can reach it.
 * AppViewModel is resolved from the container on every access rather than kept in a field.
 * Notification handling first navigates to the notification view. It then compares
 * NotificationConfig.StoreId with the current store and, when they differ, logs in against each
 * matching entry in the account's store list.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework.Identity;

using Container = Intersoft.AppFramework.Container;
namespace cyleTec.ViewModels
{
    public class OwnerDrawerViewModel : DrawerViewModelBase
    {
        public OwnerDrawerViewModel()
        {
            LeftViewModel = new OwnerNavigationListViewModel();
            CenterViewModel = new DashboardViewModel();

            // Must run after LeftViewModel is assigned, because NavigateToNotification and
            // CheckTargetStore call through this reference.
            AppViewModel.OwnerNavigationViewModel = LeftViewModel as OwnerNavigationListViewModel;
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }


        public void NavigateToNotification()
        {
            AppViewModel.OwnerNavigationViewModel.NavigateToNotification();
            CheckTargetStore();
        }

        public void CheckTargetStore()
        {
            var appSettings = Container.Current.Resolve<CommerceAppSettings>();
            var currentStore = appSettings.Store.Id;
            var targetStore = NotificationConfig.StoreId;
            if (targetStore != currentStore)
            {
                foreach (var store in appSettings.StoreAccount.Stores)
                {
                    // The target is matched against each store's StoreName, while the check above
                    // compared it with Store.Id. The loop does not stop at the first match, so
                    // every store with an equal name triggers its own login.
                    if (store["StoreName"].ToString() == targetStore)
                    {
                        var accountService = GetService<IAccountService>();
                        var account = new Account(appSettings.Account.Username, accountService.AccountServiceId, store);
                        AppViewModel.OwnerNavigationViewModel.ExecuteLogin(account);
                    }
                }
            }

        }

        public override void Navigated(NavigatedParameter parameter)
        {
            // The owner is set before base.Navigated runs, and IsNavigatedToDrawer is raised only
            // after base.Navigated returns.
            ViewModelExtensions.SetOwner(AppViewModel, this);
            base.Navigated(parameter);

            AppViewModel.IsNavigatedToDrawer = true;
        }
    }
}
