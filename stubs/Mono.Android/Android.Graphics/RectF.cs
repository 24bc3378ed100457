// Stand-in for the Android host's android.graphics.RectF (Mono.Android): plain, keeps its edges.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public partial class RectF : Java.Lang.Object {
		public RectF () { }
		public RectF (float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public RectF (Rect r) : this (r.Left, r.Top, r.Right, r.Bottom) { }

		public float Left { get; set; }
		public float Top { get; set; }
		public float Right { get; set; }
		public float Bottom { get; set; }

		public float Width () { return Right - Left; }
		public float Height () { return Bottom - Top; }
		public float CenterX () { return (Left + Right) * 0.5f; }
		public float CenterY () { return (Top + Bottom) * 0.5f; }
		public void Set (float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
	}
}
