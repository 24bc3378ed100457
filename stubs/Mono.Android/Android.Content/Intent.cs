// Stand-in for the Android host's android.content.Intent (Mono.Android): plain, keeps what is set on it.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object {
		public Intent () { }

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
