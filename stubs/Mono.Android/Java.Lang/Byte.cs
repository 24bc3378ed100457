// Stand-in for the Android host's java.lang.Byte peer (Mono.Android): plain, keeps its value.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Byte", DoNotGenerateAcw = true)]
	public sealed partial class Byte : Number {
		readonly sbyte value;
		public Byte (sbyte value) { this.value = value; }
		public Byte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public sbyte ByteValue () { return value; }
		public override string ToString () { return value.ToString (); }
	}
}
