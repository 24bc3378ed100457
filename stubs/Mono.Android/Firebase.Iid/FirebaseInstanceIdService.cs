// Stand-in for Firebase's com.google.firebase.iid.FirebaseInstanceIdService (Xamarin.Firebase.Iid, bound by no part): plain, OnTokenRefresh runs only when the host calls it.
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.Iid {
	public partial class FirebaseInstanceIdService : Service {
		public FirebaseInstanceIdService () { }

		public override IBinder OnBind (Intent intent) { return null; }

		public virtual void OnTokenRefresh () { }
	}
}
