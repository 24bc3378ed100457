// Stand-in for Firebase Cloud Messaging's com.google.firebase.messaging.RemoteMessage (Xamarin.Firebase.Messaging, bound by no part): plain, a message's data entries.
using System;
using System.Collections.Generic;

namespace Firebase.Messaging {
	public partial class RemoteMessage : Java.Lang.Object {
		public RemoteMessage (IDictionary<string, string> data) { Data = data ?? new Dictionary<string, string> (); }

		public IDictionary<string, string> Data { get; private set; }
	}
}
