// Stand-in for the Android host's android.app.Fragment (Mono.Android): plain, nothing is shown on a screen.
using System;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object {
		public Fragment () { }

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
