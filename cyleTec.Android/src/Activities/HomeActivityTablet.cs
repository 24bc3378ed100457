/*
 * Registers the home screen as the tablet root view, with no orientation lock and all behaviour
 * inherited from HomeActivity.
 */
using Android.App;
using Android.Content.PM;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;

namespace cyleTec.Android.Activities
{
    [Activity]
    [RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
    public class HomeActivityTablet : HomeActivity
    {
        public HomeActivityTablet()
        {
        }
    }
}
