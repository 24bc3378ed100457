// Stand-in for the Android host's android.view.ScaleGestureDetector (Mono.Android): plain, a single touch point never scales.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/ScaleGestureDetector", DoNotGenerateAcw = true)]
	public partial class ScaleGestureDetector : Java.Lang.Object {
		public ScaleGestureDetector (Context context, IOnScaleGestureListener listener) { Listener = listener; ScaleFactor = 1f; }

		IOnScaleGestureListener Listener { get; set; }

		public float ScaleFactor { get; private set; }
		public float FocusX { get; private set; }
		public float FocusY { get; private set; }
		public bool IsInProgress { get; private set; }

		public virtual bool OnTouchEvent (MotionEvent e) { return true; }

		[Register ("android/view/ScaleGestureDetector$OnScaleGestureListener", "", "Android.Views.ScaleGestureDetector/IOnScaleGestureListenerInvoker")]
		public partial interface IOnScaleGestureListener : IJavaObject {
			bool OnScale (ScaleGestureDetector detector);
			bool OnScaleBegin (ScaleGestureDetector detector);
			void OnScaleEnd (ScaleGestureDetector detector);
		}

		[Register ("android/view/ScaleGestureDetector$SimpleOnScaleGestureListener", DoNotGenerateAcw = true)]
		public partial class SimpleOnScaleGestureListener : Java.Lang.Object, IOnScaleGestureListener {
			public SimpleOnScaleGestureListener () { }
			public virtual bool OnScale (ScaleGestureDetector detector) { return false; }
			public virtual bool OnScaleBegin (ScaleGestureDetector detector) { return true; }
			public virtual void OnScaleEnd (ScaleGestureDetector detector) { }
		}
	}
}
