// Stand-in for the Android host's android.graphics.ColorFilter (Mono.Android): plain, nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
	public partial class ColorFilter : Java.Lang.Object {
		public ColorFilter () { }

		protected ColorFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
