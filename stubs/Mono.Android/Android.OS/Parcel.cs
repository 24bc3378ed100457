// Stand-in for the Android host's android.os.Parcel (Mono.Android): plain, with no device behind it.
using System;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object {
		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
