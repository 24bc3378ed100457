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
    }
}
