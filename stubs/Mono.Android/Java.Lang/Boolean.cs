// Stand-in for the Android host's java.lang.Boolean peer (Mono.Android): plain, with no Java VM behind it.
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object {
		readonly bool value;

		public Boolean (bool value) { this.value = value; }

		public bool BooleanValue () { return value; }

		public override string ToString () { return value ? "true" : "false"; }
	}
}
