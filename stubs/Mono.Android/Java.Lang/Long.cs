// Stand-in for the Android host's java.lang.Long peer (Mono.Android): plain, keeps its value.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Number {
		readonly long value;
		public Long (long value) { this.value = value; }
		public Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public long LongValue () { return value; }
		public override string ToString () { return value.ToString (); }
	}
}
