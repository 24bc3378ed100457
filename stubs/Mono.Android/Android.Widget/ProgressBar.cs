// Stand-in for the Android host's android.widget.ProgressBar (Mono.Android): plain, keeps its progress and maximum (clamped as Android does).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : View {
		public ProgressBar (Context context) : base (context) { }

		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		int progress;

		public virtual int Max { get; set; } = 100;

		public virtual int Progress {
			get { return progress; }
			set { SetProgress (value, false); }
		}

		public virtual bool Indeterminate { get; set; }

		internal virtual void SetProgress (int value, bool fromUser)
		{
			if (value < 0) value = 0;
			if (value > Max) value = Max;
			if (progress == value)
				return;
			progress = value;
			OnProgressRefresh (fromUser);
		}

		internal virtual void OnProgressRefresh (bool fromUser) { }
	}
}
