// Stand-in for the Android host's Android.App.ServiceAttribute (Mono.Android): marks a Service for the manifest; nothing reads it here.
using System;

namespace Android.App {
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ServiceAttribute : Attribute {
		public ServiceAttribute () { }

		public string Name { get; set; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; }
	}
}
