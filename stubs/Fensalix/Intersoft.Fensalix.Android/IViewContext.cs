// Stand-in for the Fensalix framework's Android view context interface: written from its callers (013's NavigationService, CoreContext).
namespace Intersoft.Fensalix.Android
{
    /// <summary>An activity or fragment that shows a view model: views are found by name and dismissal is reported back.</summary>
    public interface IViewContext
    {
        object FindName(string name);
        void OnViewDismissed(NavigationResult result);
    }
}
