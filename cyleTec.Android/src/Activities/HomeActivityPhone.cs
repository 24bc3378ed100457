/*
 * Registers the home screen as the phone root view, locked to portrait, with all behaviour
 * inherited from HomeActivity.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Intersoft.Fensalix;

namespace cyleTec.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    [RegisterNavigation(DeviceKind.Phone, IsRootView = true)]
    public class HomeActivityPhone : HomeActivity
    {
        public HomeActivityPhone()
        {
        }
    }
}
