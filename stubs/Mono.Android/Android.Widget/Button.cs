// Stand-in for the Android host's android.widget.Button (Mono.Android): plain, keeps what is set on it; nothing is drawn.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView {
		public Button (Context context) : base (context) { }

		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public Button (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
