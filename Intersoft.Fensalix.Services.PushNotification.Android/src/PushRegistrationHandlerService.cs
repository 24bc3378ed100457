/*
 * Turns a registration result intent into a callback on the push provider. It finds the push
 * service, resolves the provider from that service's container, and then reads the registration ID
 * and error extras. An error takes precedence; otherwise a non-empty ID is wrapped in an Android
 * DeviceToken and passed to OnRegistrationSuccess.
 */
using System;

using Android.App;
using Android.Content;

namespace Intersoft.Fensalix.Services.PushNotification.Android
{
    //Class to handle registration requests
    public class PushRegistrationHandlerService : IPushRegistrationHandlerService 
    {
        public virtual void HandleRegistration ( IntentService intentService, Context context, Intent intent )
        {
            String error = null;
            IPushNotificationService pushNotificationService = ServiceProvider.GetService<IPushNotificationService> ();

            if ( pushNotificationService == null )
                return;

            IPushNotificationProvider pushNotificationProvider = pushNotificationService.Container.Resolve<IPushNotificationProvider> ();

            if ( pushNotificationProvider == null )
                return;

            String registrationId = intent.GetStringExtra ( "registration_id" );

            error = intent.GetStringExtra ( "error" );

            intent.GetStringExtra ( "unregistered" );

            // If both extras are null or empty, neither callback runs.
            if ( !String.IsNullOrEmpty ( error ) )
                pushNotificationProvider.OnRegistrationError ( error );
            else if ( !String.IsNullOrEmpty ( registrationId ) )
            {
                DeviceToken deviceToken = new DeviceToken ();
                deviceToken.OperatingSystem = OSKind.Android;
                deviceToken.Token = registrationId;

                pushNotificationProvider.OnRegistrationSuccess ( deviceToken );
            }
        }
    }
}
