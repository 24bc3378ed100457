// Stand-in for the Android host's Java.Interop.ExportAttribute (Mono.Android): exposes a method to Java under a name; nothing reads it here.
using System;

namespace Java.Interop {
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed partial class ExportAttribute : Attribute {
		public ExportAttribute () { }
		public ExportAttribute (string name) { Name = name; }

		public string Name { get; set; }
		public Type[] Throws { get; set; }
	}
}
