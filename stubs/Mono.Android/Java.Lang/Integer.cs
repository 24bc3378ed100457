// Stand-in for the Android host's java.lang.Integer peer (Mono.Android): plain, keeps its value.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Number {
		readonly int value;
		public Integer (int value) { this.value = value; }
		public Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public int IntValue () { return value; }
		public override string ToString () { return value.ToString (); }
	}
}
