// Stand-in for the Android host's android.net.wifi.WifiInfo (Mono.Android): plain, keeps what is set (IpAddress 0: no Wi-Fi address).
using System;
using Android.Runtime;

namespace Android.Net.Wifi {
	[Register ("android/net/wifi/WifiInfo", DoNotGenerateAcw = true)]
	public partial class WifiInfo : Java.Lang.Object {
		public WifiInfo () { }

		public virtual int IpAddress { get; set; }

		public virtual SupplicantState SupplicantState { get; set; } = SupplicantState.Disconnected;

		public virtual string SSID { get; set; }

		public virtual string MacAddress { get; set; }
	}
}
