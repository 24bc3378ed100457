// Stand-in for the Fensalix framework's navigation service interface: written from its callers (view models and 013's Android NavigationService).
using System.Threading.Tasks;

namespace Intersoft.Fensalix
{
    public interface INavigationService
    {
        void Initialize(IViewModel viewModel);
        bool Navigate(NavigationTarget target);
        Task<NavigationResult> NavigateAsync(NavigationTarget target);
        void Close();
        void Close(NavigationResult result);

        // The generic forms the view models call (also NavigationServiceExtensions, for receivers typed as a class).
        bool Navigate<TViewModel>()
            where TViewModel : class, IViewModel
        {
            return Navigate(new NavigationTarget(typeof(TViewModel)));
        }

        bool Navigate<TViewModel>(NavigationParameter parameter)
            where TViewModel : class, IViewModel
        {
            return Navigate(new NavigationTarget(typeof(TViewModel), parameter));
        }

        /// <summary>Navigates like NavigateAsync and hands the result to resultCallback when the target closes (013's NavigationService has its own).</summary>
        bool Navigate<TViewModel>(NavigationParameter parameter, System.Action<NavigationResult> resultCallback)
            where TViewModel : class, IViewModel
        {
            NavigateAsync<TViewModel>(parameter).ContinueWith(t => { if (resultCallback != null) resultCallback(t.Result); }, TaskContinuationOptions.OnlyOnRanToCompletion);
            return true;
        }

        Task<NavigationResult> NavigateAsync<TViewModel>()
            where TViewModel : class, IViewModel
        {
            return NavigateAsync(new NavigationTarget(typeof(TViewModel)));
        }

        Task<NavigationResult> NavigateAsync<TViewModel>(NavigationParameter parameter)
            where TViewModel : class, IViewModel
        {
            return NavigateAsync(new NavigationTarget(typeof(TViewModel), parameter));
        }
    }
}
