// Stand-in for the Android host's android.widget.RadioButton (Mono.Android): plain, a compound button that keeps its checked state (a tap checks it, never unchecks it).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public partial class RadioButton : CompoundButton {
		public RadioButton (Context context) : base (context) { }

		public RadioButton (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public RadioButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected RadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override void Toggle () { if (!Checked) base.Toggle (); }
	}
}
