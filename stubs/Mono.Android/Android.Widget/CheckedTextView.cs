// Stand-in for the Android host's android.widget.CheckedTextView (Mono.Android): plain, keeps its checked state.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/CheckedTextView", DoNotGenerateAcw = true)]
	public partial class CheckedTextView : TextView {
		public CheckedTextView (Context context) : base (context) { }

		public CheckedTextView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public CheckedTextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected CheckedTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool Checked { get; set; }

		public virtual void Toggle () { Checked = !Checked; }
	}
}
