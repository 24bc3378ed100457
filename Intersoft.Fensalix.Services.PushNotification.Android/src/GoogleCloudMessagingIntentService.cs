/*
 * Runs push intents on the intent service's worker thread and routes them by action to the
 * registration, message or unregistration handler service, when that service is registered.
 * RunIntentInService takes a shared static partial wake lock before starting the service.
 * OnHandleIntent releases it in its finally block, so the device stays awake from broadcast until
 * handling ends. Unknown actions and any exceptions are ignored.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Intersoft.Fensalix.Services.PushNotification.Android
{
	[Service]
	public class GoogleCloudMessagingIntentService : IntentService
	{
		/// <summary>
		/// Extra keys and names used by the push payload and the notification intents; other
		/// classes in this namespace use the same strings as literals.
		/// </summary>
		public const string CollapseKey = "collapse_key";

		public const string Error = "error";

		public const string From = "from";

		public const string Info = "info";

		public const string IsNotification = ".isnotification";

		public const string Message = "message";

		public const string RegistrationId = "registration_id";

		public const string Title = "title";

		public const string Unregistered = "unregistered";

		public const string Source = "source";

		public const string GoogleSentTime = "google.sent_time";

		public const string GoogleMessageId = "google.message_id";
		
		/// <summary>
		/// Created once and shared by all intents. Android wake locks are reference counted by
		/// default, so each Acquire in RunIntentInService is matched by one Release in
		/// OnHandleIntent.
		/// </summary>
		private static PowerManager.WakeLock _wakeLock;

		private static readonly object _wakeLockLock = new object();
		
		protected virtual void HandleMessage(Context context, Intent intent)
		{
			IPushMessageHandlerService pushNotificationHandlerService = ServiceProvider.GetService<IPushMessageHandlerService>();

			if (pushNotificationHandlerService != null)
			{
				pushNotificationHandlerService.HandleMessage(this, context, intent);
			}
		}

		protected virtual void HandleRegistration(Context context, Intent intent)
		{
			IPushRegistrationHandlerService pushRegistrationHandlerService = ServiceProvider.GetService<IPushRegistrationHandlerService>();

			if (pushRegistrationHandlerService != null)
			{
				pushRegistrationHandlerService.HandleRegistration(this, context, intent);
			}
		}

		protected virtual void HandleUnregistration(Context context, Intent intent)
		{
			IPushUnregistrationHandlerService pushUnregistrationHandlerService = ServiceProvider.GetService<IPushUnregistrationHandlerService>();

			if (pushUnregistrationHandlerService != null)
			{
				pushUnregistrationHandlerService.HandleUnregistration(this, context, intent);
			}
		}
		
		protected override void OnHandleIntent(Intent intent)
		{
			try
			{
				Context context = ApplicationContext;
				string action = intent.Action;

				if (action.Equals("com.google.android.c2dm.intent.REGISTRATION"))
				{
				    HandleRegistration(context, intent);
				}
				else if (action.Equals("com.google.android.c2dm.intent.RECEIVE"))
				{
					HandleMessage(context, intent);
				}
				else if (action.Equals("com.google.android.c2dm.intent.UNREGISTER"))
				{
					HandleUnregistration(context, intent);
				}
			}
			catch {}
			finally
			{
				object wakeLockLock = _wakeLockLock;
				lock (wakeLockLock)
				{
					if (_wakeLock != null)
					{
						try
						{
							// Release is wrapped because it throws when the lock is no longer
							// held.
							_wakeLock.Release();
						}
						catch {}
					}
				}
			}
		}
		
		public static void RunIntentInService(Context context, Intent intent)
		{
			object wakeLockLock = _wakeLockLock;
			lock (wakeLockLock)
			{
				if (_wakeLock == null)
				{   
					_wakeLock = PowerManager.FromContext(context).NewWakeLock(WakeLockFlags.Partial, "Fensalix WakeLock Tag");
				}
			}

			_wakeLock.Acquire();

			// Retargets the received intent at this service, so its action and extras reach
			// OnHandleIntent unchanged.
			intent.SetClass(context, typeof(GoogleCloudMessagingIntentService));
			context.StartService(intent);
		}
	}
}
