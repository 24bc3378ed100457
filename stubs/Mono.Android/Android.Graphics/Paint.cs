// Stand-in for the Android host's android.graphics.Paint (Mono.Android): plain, nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public partial class Paint : Java.Lang.Object {
		public Paint () { }

		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
