/*
 * Rebuilds a RemoteNotification from the extras of an activity intent started by a posted push
 * notification and passes it to the application service.
 */
using Android.Content;
using Intersoft.Fensalix.Android;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.PushNotification.Android
{
	public class PushNotificationDelegate : IPushNotificationDelegate
	{
		public void OnNotificationReceived(Intent intent)
		{
			if (intent.Extras != null &&
				intent.Extras.GetBoolean(".isnotification", false))
			{
				string message = intent.Extras.GetString("message", string.Empty);
				string title = intent.Extras.GetString("title", string.Empty);
				string info = intent.Extras.GetString("info", string.Empty);
				Dictionary<string, object> values = new Dictionary<string, object>();

				// The info extra holds the JSON written when the notification was built; empty
				// info leaves values as an empty dictionary.
				if (!string.IsNullOrEmpty(info))
					values = SimpleJson.DeserializeObject<Dictionary<string, object>>(info);

				IApplicationService applicationService = ServiceProvider.GetService<IApplicationService>();
				if (applicationService != null)
				{
					applicationService.OnNotificationReceived(new RemoteNotification(title, message, values));
				}
			}
		}
	}
}
