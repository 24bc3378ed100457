// Stand-in for the Fensalix framework's navigable view-model interface: written from its callers.
namespace Intersoft.Fensalix
{
    public interface INavigable
    {
        void Navigated(NavigatedParameter parameter);

        /// <summary>Asked before this view model navigates to the target; false cancels the navigation.</summary>
        bool ShouldNavigate(NavigationTarget target);

        /// <summary>The service this view model navigates with.</summary>
        INavigationService NavigationService { get; }
    }
}
