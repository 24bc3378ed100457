using Firebase.Iid;
using Intersoft.Fensalix;

namespace Intersoft.Fensalix.Services.PushNotification.Android
{
	public class FirebasePushRegistrationHandlerService : FirebaseInstanceIdService
	{    
		/// <summary>
		/// Runs when Firebase issues a new token; the token is forwarded to the app first, then to
		/// the optional hook.
		/// </summary>
		public override void OnTokenRefresh()
		{
			var token = FirebaseInstanceId.Instance.Token;
			
			SendRegistrationToServer(token);
			
			SendRegistrationToIntercom(token);
		}
		
		protected void SendRegistrationToServer(string token)
		{
			// The application service may be missing when the framework is not yet initialized;
			// the token is not forwarded in that case.
			IApplicationService applicationService = ServiceProvider.GetService<IApplicationService>();
			applicationService?.OnDeviceTokenReceived(new DeviceToken() { Token = token, OperatingSystem = OSKind.Android });
		}
		
		/// <summary>
		/// Empty hook for subclasses that need to forward the token elsewhere.
		/// </summary>
		public virtual void SendRegistrationToIntercom(string token)
		{
			
		}
	}
}
