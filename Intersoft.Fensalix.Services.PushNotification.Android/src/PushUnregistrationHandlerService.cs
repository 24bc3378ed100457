/*
 * Accepts unregistration result intents and does nothing with them unless a subclass overrides
 * HandleUnregistration.
 */
using Android.App;
using Android.Content;

namespace Intersoft.Fensalix.Services.PushNotification.Android
{
    public class PushUnregistrationHandlerService : IPushUnregistrationHandlerService
    {
        public virtual void HandleUnregistration ( IntentService intentService, Context context, Intent intent )
        {
        }
    }
}
