// Stand-in for the Fensalix framework's Android push-notification delegate interface: written from its callers (027 implements and registers it).
using Android.Content;

namespace Intersoft.Fensalix.Android
{
    /// <summary>Handles the intent that a tapped push notification opened the app with.</summary>
    public interface IPushNotificationDelegate
    {
        void OnNotificationReceived(Intent intent);
    }
}
