// Stand-in for the Android host's android.widget.RelativeLayout (Mono.Android): plain, keeps its children; nothing is laid out.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : ViewGroup {
		public RelativeLayout (Context context) : base (context) { }

		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// keeps the rules set on it (verb -> anchor id, -1 for true); nothing is laid out
		public new partial class LayoutParams : ViewGroup.MarginLayoutParams {
			public LayoutParams (int w, int h) : base (w, h) { }

			public System.Collections.Generic.IDictionary<LayoutRules, int> Rules { get; } = new System.Collections.Generic.Dictionary<LayoutRules, int> ();

			public void AddRule (LayoutRules verb) { Rules [verb] = -1; }

			public void AddRule (LayoutRules verb, int subject) { Rules [verb] = subject; }

			public void RemoveRule (LayoutRules verb) { Rules.Remove (verb); }
		}
	}

	public enum LayoutRules {
		LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignBaseline = 4, AlignLeft = 5, AlignTop = 6, AlignRight = 7,
		AlignBottom = 8, AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12,
		CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15, StartOf = 16, EndOf = 17, AlignStart = 18,
		AlignEnd = 19, AlignParentStart = 20, AlignParentEnd = 21
	}
}
