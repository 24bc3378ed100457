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

		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr) { }

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) { }
		public virtual bool OnInterceptTouchEvent (MotionEvent ev) { return false; }

		public virtual void RequestDisallowInterceptTouchEvent (bool disallowIntercept) { }

		readonly System.Collections.Generic.List<View> children = new System.Collections.Generic.List<View> ();

		public virtual int ChildCount { get { return children.Count; } }

		public virtual View GetChildAt (int index) { return index >= 0 && index < children.Count ? children [index] : null; }

		public virtual int IndexOfChild (View child) { return children.IndexOf (child); }

		// Measuring a child asks the child to measure itself against the parent's specs (its margins and the space used are not taken off).
		protected virtual void MeasureChild (View child, int parentWidthMeasureSpec, int parentHeightMeasureSpec) { child.Measure (parentWidthMeasureSpec, parentHeightMeasureSpec); }
		protected virtual void MeasureChildWithMargins (View child, int parentWidthMeasureSpec, int widthUsed, int parentHeightMeasureSpec, int heightUsed) { child.Measure (parentWidthMeasureSpec, parentHeightMeasureSpec); }

		public virtual void AddView (View child) { AddView (child, -1); }

		public virtual void AddView (View child, int index)
		{
			if (child == null) return;
			if (index < 0 || index > children.Count) children.Add (child); else children.Insert (index, child);
			child.Parent = this;
		}

		public virtual void RemoveView (View view) { if (view != null && children.Remove (view)) view.Parent = null; }

		public virtual void RemoveViewAt (int index) { RemoveView (GetChildAt (index)); }

		public virtual void RemoveAllViews () { foreach (var child in children.ToArray ()) RemoveView (child); }

		public virtual void RemoveViews (int start, int count) { for (int i = 0; i < count && start < children.Count; i++) RemoveViewAt (start); }

		/// <summary>The view with the id: this one or a descendant.</summary>
		public override T FindViewById<T> (int id)
		{
			if (Id == id && this is T)
				return (T) (View) this;
			foreach (var child in children) {
				var found = child.FindViewById<T> (id);
				if (found != null)
					return found;
			}
			return null;
		}

		public partial class LayoutParams : Java.Lang.Object {
			public const int MatchParent = -1;
			public const int WrapContent = -2;
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		public partial class MarginLayoutParams : LayoutParams {
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }
			public void SetMargins (int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
		}
	}
}
