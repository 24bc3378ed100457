/*
 * Handles Firebase instance-ID events as a registered Android service. In addition to the base
 * registration handling, it sends each token it receives to Intercom through IntercomPushClient,
 * using the application context.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Com.Google.Firebase.Messaging;
using Intersoft.Fensalix.Services.PushNotification.Android;
using IO.Intercom.Android.Sdk.Push;

namespace cymeTia.Android.Infrastructure
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class MyFirebaseIIDService : FirebasePushRegistrationHandlerService
    {
        public override void SendRegistrationToIntercom(string token)
        {
            var intercomPushClient = new IntercomPushClient();
            intercomPushClient.SendTokenToIntercom(Application, token);
        }
    }
}
