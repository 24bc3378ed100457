// Stand-in for the Android host's android.net.wifi.SupplicantState (Mono.Android): the Wi-Fi connection states.
using System;
using Android.Runtime;

namespace Android.Net.Wifi {
	[Register ("android/net/wifi/SupplicantState", DoNotGenerateAcw = true)]
	public sealed partial class SupplicantState : Java.Lang.Object {
		readonly string name;

		SupplicantState (string name) { this.name = name; }

		public static SupplicantState Disconnected { get; } = new SupplicantState ("DISCONNECTED");
		public static SupplicantState Completed { get; } = new SupplicantState ("COMPLETED");

		public override string ToString () { return name; }
	}
}
