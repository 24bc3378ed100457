// Stand-in for the Fensalix framework's generic navigation helpers (NavigationService.Navigate<TViewModel>(...)): written from its callers.
using System.Threading.Tasks;

namespace Intersoft.Fensalix
{
    public static class NavigationServiceExtensions
    {
        public static bool Navigate<TViewModel>(this INavigationService navigationService)
        {
            return navigationService.Navigate(new NavigationTarget(typeof(TViewModel)));
        }

        public static bool Navigate<TViewModel>(this INavigationService navigationService, NavigationParameter parameter)
        {
            return navigationService.Navigate(new NavigationTarget(typeof(TViewModel), parameter));
        }

        public static Task<NavigationResult> NavigateAsync<TViewModel>(this INavigationService navigationService)
        {
            return navigationService.NavigateAsync(new NavigationTarget(typeof(TViewModel)));
        }

        public static Task<NavigationResult> NavigateAsync<TViewModel>(this INavigationService navigationService, NavigationParameter parameter)
        {
            return navigationService.NavigateAsync(new NavigationTarget(typeof(TViewModel), parameter));
        }
    }
}
