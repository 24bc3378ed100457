// Stand-in for the Android host's android.app.PendingIntent (Mono.Android): plain, nothing is ever sent.
using System;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed partial class PendingIntent : Java.Lang.Object {
		internal PendingIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
