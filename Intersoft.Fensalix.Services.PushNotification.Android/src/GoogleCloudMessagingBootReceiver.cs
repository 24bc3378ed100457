/*
 * Boot-time receiver that behaves exactly like its broadcast receiver base.
 */
namespace Intersoft.Fensalix.Services.PushNotification.Android
{
	public class GoogleCloudMessagingBootReceiver : GoogleCloudMessagingBroadcastReceiver
	{
	}
}
