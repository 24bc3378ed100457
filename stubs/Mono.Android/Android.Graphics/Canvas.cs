// Stand-in for the Android host's android.graphics.Canvas (Mono.Android): plain, nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public partial class Canvas : Java.Lang.Object {
		public Canvas () { }

		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The save stack's depth is kept; nothing is drawn, clipped or transformed.
		public int SaveCount { get; private set; } = 1;
		public virtual int Save () { return SaveCount++; }
		public virtual void Restore () { if (SaveCount > 1) SaveCount--; }
		public virtual void Rotate (float degrees) { }
		public virtual void Rotate (float degrees, float px, float py) { }
		public virtual bool ClipRect (Rect rect) { return rect != null && rect.Width () > 0 && rect.Height () > 0; }
		public virtual bool ClipRect (RectF rect) { return rect != null && rect.Width () > 0 && rect.Height () > 0; }
		public virtual bool ClipRect (float left, float top, float right, float bottom) { return right > left && bottom > top; }
		public virtual bool ClipRect (int left, int top, int right, int bottom) { return right > left && bottom > top; }
		public virtual void DrawText (string text, float x, float y, Paint paint) { }
		public virtual void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) { }
		public virtual void DrawPath (Path path, Paint paint) { }
		public virtual void DrawRect (RectF rect, Paint paint) { }
		public virtual void DrawRect (Rect r, Paint paint) { }
		public virtual void DrawRect (float left, float top, float right, float bottom, Paint paint) { }
		public virtual void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		public virtual void DrawArc (RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) { }

		public Canvas (Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; private set; }
	}
}
