// Stand-in for the Android host's android.widget.RatingBar (Mono.Android): plain, keeps its rating and star count.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/RatingBar", DoNotGenerateAcw = true)]
	public partial class RatingBar : AbsSeekBar {
		public RatingBar (Context context) : base (context) { }

		public RatingBar (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public RatingBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected RatingBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual float Rating { get; set; }
		public virtual int NumStars { get; set; } = 5;
		public virtual float StepSize { get; set; } = 0.5f;
		public virtual bool IsIndicator { get; set; }
	}
}
