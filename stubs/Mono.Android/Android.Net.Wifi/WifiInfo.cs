// Stand-in for the Android host's android.net.wifi.WifiInfo (Mono.Android): plain, keeps what is set. The stand-in device's network is this machine (Java.Net.Socket reaches loopback only): it is connected, at 127.0.0.1.
using System;
using Android.Runtime;

namespace Android.Net.Wifi {
	[Register ("android/net/wifi/WifiInfo", DoNotGenerateAcw = true)]
	public partial class WifiInfo : Java.Lang.Object {
		public WifiInfo () { }

		public virtual int IpAddress { get; set; } = 0x0100007F;

		public virtual SupplicantState SupplicantState { get; set; } = SupplicantState.Completed;

		public virtual string SSID { get; set; }

		public virtual string MacAddress { get; set; }
	}
}
