// Stand-in for the Android host's android.graphics.Point (Mono.Android): plain, keeps its coordinates.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public partial class Point : Java.Lang.Object {
		public Point () { }

		public Point (int x, int y) { X = x; Y = y; }

		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int X;

		public int Y;
	}
}
