// Stand-in for the Android host's android.text.Layout (Mono.Android): plain, no text is laid out.
using System;
using Android.Runtime;

namespace Android.Text {
	[Register ("android/text/Layout", DoNotGenerateAcw = true)]
	public abstract partial class Layout : Java.Lang.Object {
		protected Layout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
