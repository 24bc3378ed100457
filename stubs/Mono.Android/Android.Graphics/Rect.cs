// Stand-in for the Android host's android.graphics.Rect (Mono.Android): plain, keeps its edges.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed partial class Rect : Java.Lang.Object {
		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public Rect (Rect r) : this (r.Left, r.Top, r.Right, r.Bottom) { }

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }

		public int Width () { return Right - Left; }
		public int Height () { return Bottom - Top; }
		public int CenterX () { return (Left + Right) >> 1; }
		public int CenterY () { return (Top + Bottom) >> 1; }
		public void Set (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
	}
}
