// Stand-in for the Android host's java.net.NetworkInterface peer (Mono.Android): plain, lists the host machine's interfaces.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Util;

namespace Java.Net {
	[Register ("java/net/NetworkInterface", DoNotGenerateAcw = true)]
	public sealed partial class NetworkInterface : Java.Lang.Object {
		readonly System.Net.NetworkInformation.NetworkInterface nic;

		NetworkInterface (System.Net.NetworkInformation.NetworkInterface nic) { this.nic = nic; }

		public string Name { get { return nic.Name; } }

		public static IEnumeration NetworkInterfaces {
			get {
				return new ListEnumeration (System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces ()
					.Select (n => (Java.Lang.Object) new NetworkInterface (n)).ToList ());
			}
		}

		public IEnumeration InetAddresses {
			get {
				return new ListEnumeration (nic.GetIPProperties ().UnicastAddresses
					.Select (a => (Java.Lang.Object) new InetAddress (a.Address)).ToList ());
			}
		}

		sealed class ListEnumeration : Java.Lang.Object, IEnumeration {
			readonly List<Java.Lang.Object> items;
			int index;

			public ListEnumeration (List<Java.Lang.Object> items) { this.items = items; }

			public bool HasMoreElements { get { return index < items.Count; } }

			public Java.Lang.Object NextElement () { return items[index++]; }
		}
	}
}
