/*
 * Two Firebase services declared as Android services. One handles token refresh events and
 * forwards the new token to Intercom. The other sends each incoming message to Intercom when its
 * data marks it as an Intercom push, and otherwise to the inherited handling. It also supplies the
 * push icon resource.
 */
using System.Collections.Generic;

using Android.App;

using IO.Intercom.Android.Sdk.Push;

using Intersoft.Fensalix.Services.PushNotification.Android;

namespace cyleTec.Android
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class MyFirebaseIIDService : FirebasePushRegistrationHandlerService
    {
        public override void SendRegistrationToIntercom(string token)
        {
            var intercom = new IntercomPushClient();
            intercom.SendTokenToIntercom(this.Application, token);
        }
    }

    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    class MyFirebaseMessagingService : FirebasePushMessageHandlerService
    {
        IntercomPushClient intercomPushClient = new IntercomPushClient();

        public override int NotificationIconId
        {
            get
            {
                return Resource.Drawable.push_icon_android;
            }
        }

        // The data is checked first, so Intercom messages never reach the inherited handling.
        protected override void HandleMessage(IDictionary<string, string> extraData, global::Android.Content.Context context)
        {
            if (intercomPushClient.IsIntercomPush(extraData))
            {
                // Send to Intercom
                intercomPushClient.HandlePush(Application, extraData);
            }
            else
            {
                base.HandleMessage(extraData, context);
            }
        }
    }
}
