/*
 * Receives Firebase messaging events as an Android service and routes each message. Pushes that
 * Intercom recognizes go to the Intercom client, and all others go to the base handler, which is
 * given the app's mipmap icon for notifications.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Util;
using Com.Google.Firebase.Messaging;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.PushNotification.Android;
using IO.Intercom.Android.Sdk.Push;
using System.Collections.Generic;

namespace cymeTia.Android.Infrastructure
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    class MyFirebaseMessagingService : FirebasePushMessageHandlerService
    {
        // One Intercom client is created per service instance and reused for every incoming
        // message.
        IntercomPushClient intercomPushClient = new IntercomPushClient();
        public override int NotificationIconId
        {
            get
            {
                return Resource.Mipmap.icon;
            }
        }

        protected override void HandleMessage(IDictionary<string, string> extraData, Context context)
        {
            // Checking extraData first means an Intercom payload is never also passed to the base
            // handler.
            if (intercomPushClient.IsIntercomPush(extraData))
            {
                // Send the push data to Intercom
                intercomPushClient.HandlePush(Application, extraData);
            }
            else
            {
                base.HandleMessage(extraData, context);
            }

        }
    }
}
