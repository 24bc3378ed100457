// Stand-in for the Fensalix framework's navigation presenter interface: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>
    /// The platform's side of navigation (the Android layer registers it in the container): shows the
    /// view for a view model that the navigation service created, and closes the top one.
    /// </summary>
    public interface INavigationPresenter
    {
        void Show(object viewModel, NavigationParameter parameter);
        void Close(object viewModel);
    }
}
