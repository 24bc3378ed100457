// Stand-in for the Android host's android.widget.ToggleButton (Mono.Android): plain, keeps its checked state.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/ToggleButton", DoNotGenerateAcw = true)]
	public partial class ToggleButton : CompoundButton {
		public ToggleButton (Context context) : base (context) { }

		public ToggleButton (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public ToggleButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected ToggleButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
