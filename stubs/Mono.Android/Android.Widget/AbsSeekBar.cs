// Stand-in for the Android host's android.widget.AbsSeekBar (Mono.Android): plain.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/AbsSeekBar", DoNotGenerateAcw = true)]
	public abstract partial class AbsSeekBar : ProgressBar {
		public AbsSeekBar (Context context) : base (context) { }

		public AbsSeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public AbsSeekBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected AbsSeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
