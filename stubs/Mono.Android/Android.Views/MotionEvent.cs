// Stand-in for the Android host's android.view.MotionEvent (Mono.Android): plain, keeps the touch that code or the host made.
using System;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : Java.Lang.Object {
		public MotionEvent (MotionEventActions action, float x, float y) { Action = action; ActionMasked = action & MotionEventActions.Mask; RawX = X = x; RawY = Y = y; PointerCount = 1; }

		public MotionEventActions Action { get; private set; }
		public MotionEventActions ActionMasked { get; private set; }
		public float X { get; private set; }
		public float Y { get; private set; }
		public float RawX { get; private set; }
		public float RawY { get; private set; }
		public int PointerCount { get; private set; }

		// One pointer, id 0, at index 0.
		public int GetPointerId (int pointerIndex) { return 0; }
		public int FindPointerIndex (int pointerId) { return pointerId == 0 ? 0 : -1; }
		public float GetX () { return X; }
		public float GetY () { return Y; }
		public float GetX (int pointerIndex) { return X; }
		public float GetY (int pointerIndex) { return Y; }
	}
}
