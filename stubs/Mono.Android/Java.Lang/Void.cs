// Stand-in for the Android host's java.lang.Void peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Void", DoNotGenerateAcw = true)]
	public sealed partial class Void : Object {
		public Void (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
