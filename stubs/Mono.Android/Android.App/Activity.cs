// Stand-in for the Android host's android.app.Activity (Mono.Android): plain, nothing is shown on a screen.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextThemeWrapper {
		public Activity () { }

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
