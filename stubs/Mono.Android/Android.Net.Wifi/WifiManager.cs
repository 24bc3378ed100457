// Stand-in for the Android host's android.net.wifi.WifiManager (Mono.Android): plain, no radio; the connection info keeps what is set.
using System;
using Android.Runtime;

namespace Android.Net.Wifi {
	[Register ("android/net/wifi/WifiManager", DoNotGenerateAcw = true)]
	public partial class WifiManager : Java.Lang.Object {
		public WifiManager () { ConnectionInfo = new WifiInfo (); }

		protected WifiManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual WifiInfo ConnectionInfo { get; set; }

		public virtual bool IsWifiEnabled { get; set; }
	}
}
