/*
 * Receives Firebase data messages and hands those tagged with source FCM to the registered push
 * message handler. OnMessageReceived first runs the platform initializers if no application
 * service exists yet. It then stores the icon id in the push notification settings and calls
 * HandleMessage, which splits title and message from the other keys. Exceptions along this path
 * are caught and discarded.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Service.Media;
using Firebase.Iid;
using Firebase.Messaging;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Fensalix.Services.PushNotification.Android
{
	public class FirebasePushMessageHandlerService : FirebaseMessagingService, IApplicationHost
	{    
        /// <summary>
        /// Returns 0 here; subclasses override it to set the icon that is stored on each message.
        /// </summary>
        public virtual int NotificationIconId
		{
			get { return 0; }
		}

		protected virtual void HandleMessage(IDictionary<string, string> extraData, Context context)
		{
			try
			{
				if(extraData.Where(_ => _.Key == "source").ToList().Count > 0)
				{   
					// Only data whose source key equals FCM goes further; any other value, or no
					// source key, is dropped without action.
					if(extraData["source"] == "FCM")
					{
				        try
					    {
						    String message = String.Empty;
						    String title = String.Empty;

						    if (extraData.ContainsKey("title"))
							{
								title = extraData["title"];
							}
						
						    if (extraData.ContainsKey("message"))
							{
								message = extraData["message"];
							}
				
						    Dictionary<string, object> info = new Dictionary<string, object>();
						
						    // Reserved keys are left out of info, and every other key, including
						    // source itself, is kept. For example, {source: FCM, title: Hi,
						    // orderId: 7} gives title Hi, an empty message and info {source: FCM,
						    // orderId: 7}.
						    foreach (KeyValuePair<string, string> dataEntry in extraData)
						    {
								switch (dataEntry.Key)
								{
			                        case "message":
			                        case "title":
			                        case "from":
			                        case "collapse_key":
			                        case "google.sent_time":
			                        case "google.message_id":
			                            break;
			                        default:
			                            info.Add(dataEntry.Key, dataEntry.Value);
			                            break;
			                    }
						    }
							
						    IPushMessageHandlerService notificationService = ServiceProvider.GetService<IPushMessageHandlerService>();
						    if (notificationService != null)
						    {
							    notificationService.HandleMessage(message, title, info, context, context);
						    }
					    }
					    catch (Exception) 
					    {}
					}
				}
			}
			catch(Exception) {}
		}

		public override void OnMessageReceived (RemoteMessage message) 
		{
			base.OnMessageReceived(message);

			try
			{
				// A missing application service is taken to mean the framework is not initialized;
				// this service is passed as host to the three initializers, which run in this
				// order.
				if (ServiceProvider.GetService<IApplicationService>() == null)
				{
					PlatformInitializer initializer = new PlatformInitializer();
					initializer.RunFrameworkInitializer(this);
					initializer.RunAppInitializer(this);
					initializer.RunExternalInitializer(this);
				}
				
				var notificationService = ServiceProvider.GetService<IPushNotificationService>();
				if (notificationService != null)
				{
					notificationService.GetSettings().GoogleIconResourceId = NotificationIconId;
				}
				
			    HandleMessage(message.Data, this);
			}
			catch (Exception)
			{}
		}

		object IApplicationHost.ApplicationInstance
		{
			get { return null; }
		}

		System.Type IApplicationHost.ApplicationType
		{
			get { return typeof(PlatformInitializer); }
		}

		IEnumerable<System.Reflection.Assembly> IApplicationHost.GetLoadedAssemblies()
		{
			return AppDomain.CurrentDomain.GetAssemblies().ToList();
		}
	}
}
