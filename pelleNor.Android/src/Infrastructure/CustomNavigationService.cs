// AppInitializer registers CustomNavigationService as the app's INavigationService; it navigates as the framework's Android NavigationService does.
namespace pelleNor.Android.Infrastructure
{
    /// <summary>
    /// The POS F&amp;B app's navigation service: the framework's Android navigation service.
    /// </summary>
    public class CustomNavigationService : Intersoft.Fensalix.Android.NavigationService
    {
    }
}
