// Stand-in for the Android host's android.widget.Switch (Mono.Android): plain, a compound button that keeps its checked state (a tap flips it).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public partial class Switch : CompoundButton {
		public Switch (Context context) : base (context) { }

		public Switch (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public Switch (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected Switch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
