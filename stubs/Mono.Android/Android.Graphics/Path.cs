// Stand-in for the Android host's android.graphics.Path (Mono.Android): plain, nothing is drawn; keeps whether it is empty.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Path", DoNotGenerateAcw = true)]
	public partial class Path : Java.Lang.Object {
		public Path () { }

		public bool IsEmpty { get; private set; } = true;

		public virtual void MoveTo (float x, float y) { IsEmpty = false; }
		public virtual void LineTo (float x, float y) { IsEmpty = false; }
		public virtual void CubicTo (float x1, float y1, float x2, float y2, float x3, float y3) { IsEmpty = false; }
		public virtual void Close () { }
		public virtual void Reset () { IsEmpty = true; }
		public virtual void ArcTo (RectF oval, float startAngle, float sweepAngle, bool forceMoveTo) { IsEmpty = false; }
		public virtual void ArcTo (RectF oval, float startAngle, float sweepAngle) { IsEmpty = false; }
	}
}
