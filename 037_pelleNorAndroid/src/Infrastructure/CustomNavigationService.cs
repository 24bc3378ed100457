// Written for the build: AppInitializer registers CustomNavigationService as the app's INavigationService, and no part holds it; it navigates as the framework's Android NavigationService does.
namespace pelleNor.Android.Infrastructure
{
    /// <summary>
    /// The POS F&amp;B app's navigation service: the framework's Android navigation service.
    /// </summary>
    public class CustomNavigationService : Intersoft.Fensalix.Android.NavigationService
    {
    }
}
