// Stand-in for the Android host's Android.App.ApplicationAttribute (Mono.Android): marks the Application class for the manifest; nothing reads it here.
using System;

namespace Android.App {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
	public sealed partial class ApplicationAttribute : Attribute {
		public ApplicationAttribute () { }

		public bool Debuggable { get; set; }
	}
}
