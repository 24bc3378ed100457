// Stand-in for the Android host's android.location.Location (Mono.Android): plain, keeps the position set on it.
using System;
using Android.Runtime;

namespace Android.Locations {
	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public partial class Location : Java.Lang.Object {
		public Location (string provider) { Provider = provider; }

		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Provider { get; set; }

		public double Latitude { get; set; }

		public double Longitude { get; set; }
	}
}
