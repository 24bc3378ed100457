// Stand-in for the Android host's android.view.ViewGroup (Mono.Android): plain, keeps its children; nothing is laid out.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views {
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View, IViewParent {
		protected ViewGroup (Context context) : base (context) { }

		protected ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }

		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) { }
		public virtual bool OnInterceptTouchEvent (MotionEvent ev) { return false; }

		public virtual void RequestDisallowInterceptTouchEvent (bool disallowIntercept) { }
	}
}
