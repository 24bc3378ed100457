// Stand-in for the Android host's java.util.UUID peer (Mono.Android): plain, over System.Guid.
using System;
using Android.Runtime;

namespace Java.Util {
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed partial class UUID : Java.Lang.Object {
		readonly Guid value;

		UUID (Guid value) { this.value = value; }

		public static UUID FromString (string name) { return new UUID (Guid.Parse (name)); }

		public static UUID RandomUUID () { return new UUID (Guid.NewGuid ()); }

		public override string ToString () { return value.ToString ("D"); }

		public override bool Equals (object obj) { var o = obj as UUID; return o != null && o.value == value; }

		public override int GetHashCode () { return value.GetHashCode (); }
	}
}
