// Stand-in for the Fensalix framework's navigation service interface: written from its callers.
using System.Threading.Tasks;

namespace Intersoft.Fensalix
{
    public interface INavigationService
    {
        void Navigate(NavigationTarget target);
        Task<NavigationResult> NavigateAsync(NavigationTarget target);
        void Close();
        void Close(NavigationResult result);
    }
}
