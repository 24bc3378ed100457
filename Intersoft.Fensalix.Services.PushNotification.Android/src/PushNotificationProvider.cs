/*
 * Requests a push registration ID from Google's C2DM service and reports the outcome.
 * RegisterDevice sends the registration intent; the result arrives later as an intent and is
 * passed to PushRegistrationHandlerService, which calls back into this provider. A received token
 * goes to the application service, while errors are discarded.
 */
using Android.App;
using Android.Content;

using Intersoft.Fensalix.Android.MobileServices;

namespace Intersoft.Fensalix.Services.PushNotification.Android
{
    //Class to handle registration requests
    [global::Android.Runtime.Preserve]
    public class PushNotificationProvider : AndroidMobileComponentServiceBase, IPushNotificationProvider
    {
        public virtual void OnRegistrationSuccess ( DeviceToken deviceToken )
        {
            // If no application service is registered, the token is silently dropped.
            IApplicationService applicationService = ServiceProvider.GetService<IApplicationService> ();

            if ( applicationService != null )
                applicationService.OnDeviceTokenReceived ( deviceToken );
        }

        public virtual void RegisterDevice ()
        {
            IPushNotificationService pushNotificationService = ServiceProvider.GetService<IPushNotificationService> ();

            // Without the push service there is no sender ID, so registration is skipped.
            if ( pushNotificationService == null )
                return;

            Context applicationContext = ( Context ) DispatchContext ( Owner );

            Intent registrationIntent = new Intent ( "com.google.android.c2dm.intent.REGISTER" );
            registrationIntent.SetPackage ( "com.google.android.gsf" );
            // The "app" extra is an empty broadcast PendingIntent that identifies the calling
            // application to the registration service.
            registrationIntent.PutExtra ( "app", PendingIntent.GetBroadcast ( applicationContext, 0, new Intent (), 0 ) );
            registrationIntent.PutExtra ( "sender", pushNotificationService.GetSettings().GoogleProjectId );

            applicationContext.StartService ( registrationIntent );
        }

        /// <summary>
        /// Empty, so errors are ignored unless a subclass overrides it.
        /// </summary>
        public virtual void OnRegistrationError ( string errorMessage )
        {
        }
    }
}
