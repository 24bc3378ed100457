// Stand-in for the Android host's android.graphics.Picture (Mono.Android): plain, nothing is recorded or drawn.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Picture", DoNotGenerateAcw = true)]
	public partial class Picture : Java.Lang.Object {
		public Picture () { }
		protected Picture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
