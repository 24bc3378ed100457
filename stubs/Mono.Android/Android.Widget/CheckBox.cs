// Stand-in for the Android host's android.widget.CheckBox (Mono.Android): plain, a compound button that keeps its checked state.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public partial class CheckBox : CompoundButton {
		public CheckBox (Context context) : base (context) { }

		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public CheckBox (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected CheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
