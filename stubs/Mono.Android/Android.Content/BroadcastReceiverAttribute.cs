// Stand-in for the Android host's [BroadcastReceiver] manifest attribute (Mono.Android): plain, no manifest is written.
using System;

namespace Android.Content {
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class BroadcastReceiverAttribute : Attribute {
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
		public string Name { get; set; }
		public string Permission { get; set; }
	}
}
