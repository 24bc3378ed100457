// Stand-in for the Android host's android.view.View (Mono.Android): plain, keeps what is set on it; nothing is drawn.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object {
		public View (Context context) { Context = context; }

		public View (Context context, IAttributeSet attrs) : this (context) { }

		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context) { }

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; private set; }
		public virtual ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual int Id { get; set; }
		public virtual Java.Lang.Object Tag { get; set; }
		public event EventHandler Click;
		public virtual bool PerformClick () { var handler = Click; if (handler == null) return false; handler (this, EventArgs.Empty); return true; }

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public partial interface IOnClickListener : IJavaObject {
			void OnClick (View v);
		}
		// touch listener (kept; the host's touch goes through DispatchTouchEvent)
		[Register ("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
		public partial interface IOnTouchListener : IJavaObject {
			bool OnTouch (View v, MotionEvent e);
		}
		public IOnTouchListener TouchListener { get; private set; }
		public virtual void SetOnTouchListener (IOnTouchListener l) { TouchListener = l; }
		public virtual bool DispatchTouchEvent (MotionEvent e) { return (TouchListener != null && TouchListener.OnTouch (this, e)) || OnTouchEvent (e); }
		// Nothing is drawn: the host calls Draw only when it wants the view's own drawing code to run.
		protected virtual void OnDraw (Android.Graphics.Canvas canvas) { }

		public virtual void Draw (Android.Graphics.Canvas canvas) { OnDraw (canvas); }
		public virtual bool OnTouchEvent (MotionEvent e) { return false; }
		public virtual void Invalidate () { }

		public virtual int Width { get; set; }
		public virtual int Left { get; set; }
		public virtual int Top { get; set; }
		public virtual int Height { get; set; }
		public virtual float Alpha { get; set; } = 1f;
		public virtual bool Pressed { get; set; }
		public virtual bool Focused { get; private set; }
		public virtual bool Selected { get; set; }
		public virtual Android.Content.Res.Resources Resources { get { return Context == null ? null : Context.Resources; } }

		public virtual bool RequestFocus () { Focused = true; return true; }
		public virtual void ClearFocus () { Focused = false; }
		public virtual void RequestLayout () { }
		public virtual bool Post (Action action) { action (); return true; }
		public virtual bool PostDelayed (Action action, long delayMillis) { action (); return true; }

		// Nothing is drawn, so the drawing cache is empty.
		public virtual Android.Graphics.Bitmap GetDrawingCache (bool autoScale) { return null; }

		public virtual ViewPropertyAnimator Animate () { return new ViewPropertyAnimator (this); }

		public virtual T FindViewById<T> (int id) where T : View { return Id == id ? this as T : null; }
		public View FindViewById (int id) { return FindViewById<View> (id); }
		protected virtual void OnFocusChanged (bool gainFocus, FocusSearchDirection direction, Android.Graphics.Rect previouslyFocusedRect) { }
		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e) { return false; }
		protected static int[] MergeDrawableStates (int[] baseState, int[] additionalState) { System.Array.Copy (additionalState, 0, baseState, baseState.Length - additionalState.Length, additionalState.Length); return baseState; }

		public virtual IViewParent Parent { get; internal set; }

		public event EventHandler<LayoutChangeEventArgs> LayoutChange;

		/// <summary>What a layout pass does: tells the LayoutChange listeners the view's new and old bounds.</summary>
		public virtual void Layout (int l, int t, int r, int b)
		{
			var handler = LayoutChange;
			if (handler != null)
				handler (this, new LayoutChangeEventArgs (l, t, r, b, 0, 0, 0, 0));
		}

		public partial class LayoutChangeEventArgs : EventArgs {
			public LayoutChangeEventArgs (int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
			{
				Left = left; Top = top; Right = right; Bottom = bottom; OldLeft = oldLeft; OldTop = oldTop; OldRight = oldRight; OldBottom = oldBottom;
			}

			public int Left { get; private set; }
			public int Top { get; private set; }
			public int Right { get; private set; }
			public int Bottom { get; private set; }
			public int OldLeft { get; private set; }
			public int OldTop { get; private set; }
			public int OldRight { get; private set; }
			public int OldBottom { get; private set; }
		}

		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public virtual void SetBackgroundColor (Android.Graphics.Color color) { BackgroundColor = color; }
		public Android.Graphics.Color BackgroundColor { get; private set; }
		// Nothing is laid out: a measured view reports no size.
		public void Measure (int widthMeasureSpec, int heightMeasureSpec) { }
		public int MeasuredWidth { get { return 0; } }
		public int MeasuredHeight { get { return 0; } }
	}
}
