// Stand-in for the Android host's java.lang.Enum peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// A plain constant: its Java name.
		readonly string name;

		protected Enum (string name) { this.name = name; }

		public string Name () { return name; }

		public override string ToString () { return name ?? base.ToString (); }
	}
}
