/*
 * Receives push broadcasts and initializes the framework if no application service exists. It
 * records the icon id in the push settings and hands the intent to the intent service under a wake
 * lock. Implementing IApplicationHost lets it pass itself to the initializers.
 */
using Android.App;
using Android.Content;
using Intersoft.Fensalix.Android;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Intersoft.Fensalix.Services.PushNotification.Android
{
	public class GoogleCloudMessagingBroadcastReceiver : BroadcastReceiver, IApplicationHost
	{
		/// <summary>
		/// Defaults to 0 unless set or overridden; it is copied into the push settings on each
		/// broadcast.
		/// </summary>
		public virtual int NotificationIconId { get; set; }

		public override void OnReceive(Context context, Intent intent)
		{
			if(ServiceProvider.GetService<IApplicationService>() == null)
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
			
			GoogleCloudMessagingIntentService.RunIntentInService(context, intent);
			
			SetResult(Result.Ok, null, null);
		}

		object IApplicationHost.ApplicationInstance
		{
			get { return null; }
		}

		System.Type IApplicationHost.ApplicationType
		{
			get { return typeof(PlatformInitializer); }
		}
		
		IEnumerable<Assembly> IApplicationHost.GetLoadedAssemblies()
		{
			return AppDomain.CurrentDomain.GetAssemblies().ToList();
		}
	}
}
