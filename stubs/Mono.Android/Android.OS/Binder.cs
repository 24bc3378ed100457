// Stand-in for the Android host's android.os.Binder (Mono.Android): plain, with no device behind it.
using System;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public partial class Binder : Java.Lang.Object, IBinder {
		public Binder () { }

		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
