// Stand-in for Firebase Cloud Messaging's com.google.firebase.messaging.FirebaseMessagingService (Xamarin.Firebase.Messaging, bound by no part): plain, no message arrives unless the host delivers one (OnMessageReceived).
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.Messaging {
	public partial class FirebaseMessagingService : Service {
		public FirebaseMessagingService () { }

		public override IBinder OnBind (Intent intent) { return null; }

		public virtual void OnMessageReceived (RemoteMessage message) { }
	}
}
