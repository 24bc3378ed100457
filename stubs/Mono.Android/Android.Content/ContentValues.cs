// Stand-in for the Android host's android.content.ContentValues (Mono.Android): plain, with no device behind it.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/ContentValues", DoNotGenerateAcw = true)]
	public sealed partial class ContentValues : Java.Lang.Object {
		public ContentValues () { }
		internal ContentValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
