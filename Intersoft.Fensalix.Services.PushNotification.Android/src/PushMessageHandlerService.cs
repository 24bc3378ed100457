/*
 * Turns a push message into an application callback and, when appropriate, a posted notification.
 * The intent overload separates message and title from the other extras and calls the string
 * overload. That overload reports a RemoteNotification to the application service, then builds a
 * notification that reopens the app with the message, title, a notification flag and the info as
 * JSON. Notification ids come from a per-instance counter and also serve as pending intent request
 * codes.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Intersoft.Fensalix.Android;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.PushNotification.Android
{
	public class PushMessageHandlerService : IPushMessageHandlerService, IService
	{
		private int NotificationCounter { get; set; }

		public virtual void HandleMessage(IntentService intentService, Context context, Intent intent)
		{
			string message = intent.GetStringExtra("message");
			string title = intent.GetStringExtra("title");
			
			var notKeys = intent.Extras.KeySet();
			var info = new Dictionary<string, object>();
			// Reserved keys are skipped; every other extra is copied into info, read as a string
			// extra.
			foreach (var key in notKeys)
			{
				switch (key)
				{
                    case "message":
                    case "title":
                    case "from":
                    case "collapse_key":
                    case "google.sent_time":
                    case "google.message_id":
                        break;
                    default:
                        info.Add(key, intent.GetStringExtra(key));
                        break;
                }

			}

			HandleMessage(message, title, info, context, intentService);
		}

		public virtual void HandleMessage(string message, string title, Dictionary<string, object> info, Context context, Context intentService)
		{
			bool b = false;
			
			var applicationService = ServiceProvider.GetService<IApplicationService>();			
			if (applicationService != null)
			{
				applicationService.OnNotificationReceived(new RemoteNotification(title, message, info));
				
				// An app in background still gets the callback, but no notification is posted;
				// when there is no application service, the notification is posted.
				if(applicationService.State == ApplicationState.InBackground)
				{	
					b = true;
				}
			}
			
			// A non-empty message or title is required: title Hi with an empty message, and the
			// app not in background, posts a notification, while both empty posts nothing.
			if ((!(string.IsNullOrEmpty(message)) || !(string.IsNullOrEmpty(title))) && !(b))
			{
				int smallIconId = 0;
				
				var pushNotificationService = ServiceProvider.GetService<IPushNotificationService>();
				if (pushNotificationService != null)
				{
					smallIconId = pushNotificationService.GetSettings().GoogleIconResourceId;
				}
				
				Intent viewIntent = AndroidUtility.GetLaunchIntent(context);	
				Activity lastActivity = AndroidUtility.GetLastActivity();
				if (lastActivity != null)
				{
					// The last activity is reopened only while the app is neither suspended nor
					// closing; otherwise the launch intent is used.
					if (applicationService != null && applicationService.State != ApplicationState.Suspended && applicationService.State != ApplicationState.Closing)
					{
						viewIntent = new Intent(context, lastActivity.GetType());
					}
				}
				viewIntent.SetFlags(ActivityFlags.SingleTop);

				viewIntent.PutExtra("message", message);					
				viewIntent.PutExtra("title", title);
				viewIntent.PutExtra(".isnotification", true);
			
				string jsonString = SimpleJson.SerializeObject(info);
				viewIntent.PutExtra("info", jsonString);
				
				// The request code is the notification id, so each notification keeps its own
				// pending intent and extras.
				int notificationId = GenerateNotificationId();
				PendingIntent pendingIntent = PendingIntent.GetActivity(context, notificationId, viewIntent, PendingIntentFlags.UpdateCurrent);

				var builder = new NotificationCompat.Builder(intentService)
					.SetAutoCancel(true)
					.SetContentTitle(title)
					.SetContentIntent(pendingIntent)
					.SetSmallIcon(smallIconId)
					.SetContentText(message);


            	if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.O)
            	{
                	builder.SetChannelId("0");
            	}

				((NotificationManager)intentService.GetSystemService(Context.NotificationService)).Notify(notificationId, builder.Build());
			}
		}
		
		private int GenerateNotificationId() 
		{	
			// Ids run from 1 to int.MaxValue: a counter of 0 gives 1, and at int.MaxValue the
			// counter resets to 0, so the next id is 1 again.
			if (NotificationCounter == int.MaxValue) 
			{		
				NotificationCounter = 0;
			}	
			
			NotificationCounter = NotificationCounter + 1;

			return NotificationCounter;
		}
	}
}
