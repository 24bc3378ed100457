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
		public virtual string ContentDescription { get; set; }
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
		// Attaching to a window: nothing is attached here; code that wants the hooks to run calls them.
		protected virtual void OnAttachedToWindow () { }
		protected virtual void OnDetachedFromWindow () { }
		// layout and size hooks: nothing is laid out, so the host (or code) calls them when it wants them run
		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) { }
		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh) { }
		public virtual bool OnCheckIsTextEditor () { return false; }
		// click listener: told through the Click event, so PerformClick (the host's tap) reaches it
		IOnClickListener clickListener;
		void RaiseClickListener (object sender, EventArgs e) { if (clickListener != null) clickListener.OnClick (this); }
		public virtual void SetOnClickListener (IOnClickListener l)
		{
			Click -= RaiseClickListener;
			clickListener = l;
			if (l != null)
				Click += RaiseClickListener;
		}
		public virtual void SetBackgroundDrawable (Android.Graphics.Drawables.Drawable background) { Background = background; }
		public bool RequestFocus (FocusSearchDirection direction) { return RequestFocus (); }
		public virtual int BackgroundResource { get; private set; }
		public virtual Android.Content.Res.ColorStateList BackgroundTintList { get; set; }
		// The window the view is in: one token for all (there is one screen).
		public virtual Android.OS.IBinder WindowToken { get { return WindowTokenBinder; } }
		static readonly Android.OS.IBinder WindowTokenBinder = new Android.OS.Binder ();
		public virtual void SetBackgroundResource (int resid) { BackgroundResource = resid; }
		// focus listeners: nothing moves the focus here, so the event is raised only by code that does so
		public event EventHandler<FocusChangeEventArgs> FocusChange;
		public partial class FocusChangeEventArgs : EventArgs {
			public FocusChangeEventArgs (bool hasFocus) { HasFocus = hasFocus; }
			public bool HasFocus { get; private set; }
		}
		protected static int[] MergeDrawableStates (int[] baseState, int[] additionalState) { System.Array.Copy (additionalState, 0, baseState, baseState.Length - additionalState.Length, additionalState.Length); return baseState; }

		public virtual IViewParent Parent { get; internal set; }

		/// <summary>Whether the view and all the views around it are visible (Android's isShown).</summary>
		public virtual bool IsShown { get { return Visibility == ViewStates.Visible && (!(Parent is View) || ((View) Parent).IsShown); } }

		public event EventHandler<LayoutChangeEventArgs> LayoutChange;

		/// <summary>What a layout pass does: tells the LayoutChange listeners the view's new and old bounds.</summary>
		public virtual void Layout (int l, int t, int r, int b)
		{
			var handler = LayoutChange;
			if (handler != null)
				handler (this, new LayoutChangeEventArgs (l, t, r, b, 0, 0, 0, 0));
			NotifyLayoutChangeListeners (l, t, r, b);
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
		// Nothing is laid out: a measured view reports no size unless its OnMeasure recorded one.
		public void Measure (int widthMeasureSpec, int heightMeasureSpec) { }
		public int MeasuredWidth { get { return measuredDimensionWidth; } }
		public int MeasuredHeight { get { return measuredDimensionHeight; } }
		// What OnMeasure records (nothing calls OnMeasure here but code that wants it run).
		int measuredDimensionWidth, measuredDimensionHeight;
		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight) { measuredDimensionWidth = measuredWidth; measuredDimensionHeight = measuredHeight; }

		[Register ("android/view/View$MeasureSpec", DoNotGenerateAcw = true)]
		public partial class MeasureSpec : Java.Lang.Object {
			const int ModeMask = unchecked ((int) 0xC0000000);
			public static int GetSize (int measureSpec) { return measureSpec & ~ModeMask; }
			public static MeasureSpecMode GetMode (int measureSpec) { return (MeasureSpecMode) (measureSpec & ModeMask); }
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) { return (size & ~ModeMask) | ((int) mode & ModeMask); }
		}

		// long click: PerformLongClick raises LongClick (the host's long press)
		public event EventHandler<LongClickEventArgs> LongClick;
		public virtual bool PerformLongClick () { var handler = LongClick; if (handler == null) return false; var e = new LongClickEventArgs (true); handler (this, e); return e.Handled; }
		public partial class LongClickEventArgs : EventArgs {
			public LongClickEventArgs (bool handled) { Handled = handled; }
			public bool Handled { get; set; }
		}
		// touch as an event (raised by DispatchTouchEvent's listeners' callers; kept for code that subscribes)
		public event EventHandler<TouchEventArgs> Touch;
		public partial class TouchEventArgs : EventArgs {
			public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; private set; }
		}
		// layout-change listeners: told by Layout, as the LayoutChange event is
		[Register ("android/view/View$OnLayoutChangeListener", "", "Android.Views.View/IOnLayoutChangeListenerInvoker")]
		public partial interface IOnLayoutChangeListener : IJavaObject {
			void OnLayoutChange (View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom);
		}
		readonly System.Collections.Generic.List<IOnLayoutChangeListener> layoutChangeListeners = new System.Collections.Generic.List<IOnLayoutChangeListener> ();
		public virtual void AddOnLayoutChangeListener (IOnLayoutChangeListener listener) { if (listener != null) layoutChangeListeners.Add (listener); }
		public virtual void RemoveOnLayoutChangeListener (IOnLayoutChangeListener listener) { layoutChangeListeners.Remove (listener); }
		internal void NotifyLayoutChangeListeners (int l, int t, int r, int b) { foreach (var listener in layoutChangeListeners.ToArray ()) listener.OnLayoutChange (this, l, t, r, b, 0, 0, 0, 0); }
		public virtual float TranslationX { get; set; }
		public virtual float TranslationY { get; set; }
		public virtual float Elevation { get; set; }
		public virtual ViewOutlineProvider OutlineProvider { get; set; }
		public virtual string TransitionName { get; set; }
		public virtual Android.Animation.StateListAnimator StateListAnimator { get; set; }
		public virtual int PaddingLeft { get; private set; }
		public virtual int PaddingTop { get; private set; }
		public virtual int PaddingRight { get; private set; }
		public virtual int PaddingBottom { get; private set; }
		public virtual void SetPadding (int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
		public virtual void SetPaddingRelative (int start, int top, int end, int bottom) { SetPadding (start, top, end, bottom); }
		public virtual Android.Graphics.Drawables.Drawable Background { get; set; }
		public virtual void SetBackground (Android.Graphics.Drawables.Drawable background) { Background = background; }
		public virtual void BringToFront () { }
		/// <summary>The view's place on the screen (nothing is laid out: its Left and Top).</summary>
		public virtual void GetLocationOnScreen (int[] outLocation) { if (outLocation != null && outLocation.Length >= 2) { outLocation [0] = Left; outLocation [1] = Top; } }
		/// <summary>The focused view in this one's tree (this view, or a focused descendant).</summary>
		public virtual View FindFocus () { if (Focused) return this; var group = this as ViewGroup; if (group != null) for (int i = 0; i < group.ChildCount; i++) { var found = group.GetChildAt (i).FindFocus (); if (found != null) return found; } return null; }
	}
}
