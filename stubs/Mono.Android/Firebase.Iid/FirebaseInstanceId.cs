// Stand-in for Firebase's com.google.firebase.iid.FirebaseInstanceId (Xamarin.Firebase.Iid, bound by no part): plain, the app's token is whatever the host set (none at first).
using System;

namespace Firebase.Iid {
	public partial class FirebaseInstanceId : Java.Lang.Object {
		FirebaseInstanceId () { }

		public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId ();

		public string Token { get; set; }
	}
}
